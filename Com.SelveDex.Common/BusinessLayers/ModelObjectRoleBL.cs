/*
 * Builds the paged rows for a model's role-assignment pages, with one public method per kind of
 * object: classes, queries, content pages, imports and exports. Each Get*Data method reads the
 * role entries for the model from the matching role business layer and narrows them by role and
 * operation. It then merges in placeholder entries with RoleId -1 for objects of that kind that
 * are not yet listed, and only after that narrows by object id. The result goes to SetRowCount on
 * the ClassDef layer, the same layer that GetDataCount queries through GetTotalRowCount. The
 * generic Add<T> then cuts the returned list down to one page, taken from a copy sorted by name.
 */
using System.Collections.Generic;


using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// ObjectDataSource
    /// </summary>
    public class ModelObjectRoleBL
    {
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public ModelObjectRoleBL()
        {
        }

        /// <summary>
        /// Copies one page from aTo into aFrom. When aMaximumRows is positive, aFrom is cleared and
        /// refilled with at most aMaximumRows items, starting at aStartRowIndex of aTo. The two
        /// lists must be separate objects, because aFrom is emptied before aTo is read. Example:
        /// aTo holds 25 items, aMaximumRows is 10 and aStartRowIndex is 20, so items 20 to 24 are
        /// copied and the loop returns at i = 5.
        /// </summary>
        private void Add<T>(T aFrom, T aTo, int aMaximumRows, int aStartRowIndex)
            where T : System.Collections.IList
        {
            if (aMaximumRows > 0)
            {
                aFrom.Clear();
                int count = aTo.Count;
                for (int i = 0; i < aMaximumRows; i++)
                {
                    // Stops as soon as the page runs past the end of aTo, so a start index at or
                    // beyond count leaves aFrom empty.
                    if ((aStartRowIndex + i) >= count)
                        return;
                    aFrom.Add(aTo[aStartRowIndex + i]);
                }
            }
            else
            {
                aFrom = aTo;
            }
        }

        /// <summary>
        /// Liefert die Anzahl der Daten
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public int GetDataCount(ModelObjectRoleFilter filter)
        {
            // Reads the count from the ClassDef layer, the same layer on which every Get*Data
            // method calls SetRowCount before paging.
            return BusinessLayerRegistry.Instance.ClassDef.GetTotalRowCount();
        }

        /// <summary>
        /// Liefert die Daten für die Objektseite
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public ClassDefRoleList GetClassDefData(ModelObjectRoleFilter filter, int maximumRows, int startRowIndex)
        {
            // list stays null when filter.ModelId has no value; it is then handed to SetRowCount
            // as null and returned without paging.
            ClassDefRoleList list = null;
            if (filter.ModelId != null)
            {
                //all Class with role configurated
                list = BusinessLayerRegistry.Instance.ClassDefRole.GetAll(null).GetRoleInfoByModel(filter.ModelId.Value, ClassDefEntityType.ClassDef, true);
                //Aber welche Rolle man sucht ist auch wichtig
                if (filter.RoleId != null)
                    list = list.GetByRoleId(filter.RoleId.Value);
                //wenn man per Operation sucht
                if (filter.OperationId != null)
                    list = list.GetByOperation((ClassDefRoleOperation)filter.OperationId.Value);

                // The role and operation filters run before this merge. So when RoleId is set, a
                // class whose entries are all for other roles is absent from list and comes back
                // as a placeholder row.
                AddAllClassWithoutRole(list, filter.ModelId.Value);

                // The object filter runs after the merge, so selecting one class yields either its
                // real role entries or its single placeholder row.
                if (filter.ObjectId != null)
                    list = list.GetByClassDefId(filter.ObjectId.Value);
            }

            // Called with the full filtered list, before it is cut down to a page.
            BusinessLayerRegistry.Instance.ClassDef.SetRowCount(list);

            if (list != null)
            {
                //For Paging
                ClassDefRoleList tmpList = new ClassDefRoleList();
                // tmpList is a separate copy sorted by class name that serves as the page source,
                // because Add<T> clears list before copying the page back into it.
                tmpList.AddRange(list);
                tmpList.SortByClassName();
                this.Add<ClassDefRoleList>(list, tmpList, maximumRows, startRowIndex);
            }

            return list;
        }

        /// <summary>
        /// Adds to aList, in place, one placeholder entry for each class of the model whose Id is
        /// not yet the ClassDefId of any entry.
        /// </summary>
        private void AddAllClassWithoutRole(ClassDefRoleList aList, int aModelId)
        {
            ClassDefList list = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(aModelId);
            //You already have the role
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // The loop walks backwards so that RemoveAt(i) does not shift the items still to
                // be checked.
                ClassDef item = list[i];

                foreach (ClassDefRole role in aList)
                {
                    if (item.Id == role.ClassDefId)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            bool isAdded;
            //Add all
            foreach (ClassDef item in list)
            {
                // Each remaining class is inserted before the first entry whose ClassDefName is
                // greater under a case-insensitive compare, or appended if there is none. Example:
                // entries Beta and Delta with class Charlie; Beta compares lower and Delta higher,
                // so Charlie goes in at index 1. Placeholders added earlier in this loop take part
                // in later compares.
                if (aList.Count > 0)
                {
                    isAdded = false;
                    for (int i = 0; i < aList.Count; i++)
                    {
                        if (string.Compare(aList[i].ClassDefName, item.Name, true) > 0)
                        {
                            Add(aList, aModelId, item, i);
                            isAdded = true;
                            break;
                        }
                    }
                    if (!isAdded)
                        Add(aList, aModelId, item, -1);
                }
                else
                {
                    // On an empty list, position 0 simply makes the class the first entry.
                    Add(aList, aModelId, item, 0);
                }
            }
        }

        /// <summary>
        /// Builds a placeholder ClassDefRole for a class that has no role record. aPos -1 appends;
        /// any other value is the insert index.
        /// </summary>
        private void Add(ClassDefRoleList aList, int aModelId, ClassDef aItem, int aPos)
        {
            ClassDefRole role = new ClassDefRole();
            role.ClassDefId = aItem.Id;
            role.ClassDefName_Loc = aItem.Name_Loc;
            role.EntityType = ClassDefEntityType.ClassDef;
            role.ModelId = aModelId;
            // RoleId -1 marks the row as a class without an assigned role.
            role.RoleId = -1;

            if (aPos == -1)
                aList.Add(role);
            else
                aList.Insert(aPos, role);
        }

        /// <summary>
        /// Liefert die Daten für die Abfrageseite
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public ClassDefRoleList GetQueryData(ModelObjectRoleFilter filter, int maximumRows, int startRowIndex)
        {
            // Same flow as GetClassDefData, but over queries. Role entries of type Query are read,
            // and query ids live in the ClassDefId field of ClassDefRole, which is what the merge
            // and the object filter compare against.
            ClassDefRoleList list = null;
            if (filter.ModelId != null)
            {
                list = BusinessLayerRegistry.Instance.ClassDefRole.GetAll(null).GetRoleInfoByModel(filter.ModelId.Value, ClassDefEntityType.Query, true);
                if (filter.RoleId != null)
                    list = list.GetByRoleId(filter.RoleId.Value);
                if (filter.OperationId != null)
                    list = list.GetByOperation((ClassDefRoleOperation)filter.OperationId.Value);

                // Placeholders are merged after the role and operation filters and before the
                // object filter, in the same order as for classes.
                AddAllQueryWithoutRole(list, filter.ModelId.Value);

                if (filter.ObjectId != null)
                    list = list.GetByClassDefId(filter.ObjectId.Value);
            }

            BusinessLayerRegistry.Instance.ClassDef.SetRowCount(list);

            ClassDefRoleList tmpList = new ClassDefRoleList();
            if (list != null)
            {
                //For Paging                
                tmpList.AddRange(list);
                tmpList.SortByClassName();
                this.Add<ClassDefRoleList>(list, tmpList, maximumRows, startRowIndex);
            }
            return list;
        }

        /// <summary>
        /// Adds placeholder entries for the model's queries that have no entry yet, using the same
        /// backward removal and sorted insertion as AddAllClassWithoutRole.
        /// </summary>
        private void AddAllQueryWithoutRole(ClassDefRoleList aList, int aModelId)
        {
            //all Query
            QueryList list = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(aModelId);
            //You already have the role
            for (int i = list.Count - 1; i >= 0; i--)
            {
                Query item = list[i];

                foreach (ClassDefRole role in aList)
                {
                    // A query counts as already listed when its Id equals an entry's ClassDefId,
                    // since query entries share that field with class entries.
                    if (item.Id == role.ClassDefId)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            bool isAdded;
            //Add all
            foreach (Query item in list)
            {
                if (aList.Count > 0)
                {
                    isAdded = false;
                    for (int i = 0; i < aList.Count; i++)
                    {
                        // Insertion point is the first entry whose ClassDefName is greater than
                        // the query Name, ignoring case.
                        if (string.Compare(aList[i].ClassDefName, item.Name, true) > 0)
                        {
                            Add(aList, aModelId, item, i);
                            isAdded = true;
                            break;
                        }
                    }
                    if (!isAdded)
                        Add(aList, aModelId, item, -1);
                }
                else
                {
                    Add(aList, aModelId, item, 0);
                }
            }
        }

        /// <summary>
        /// Placeholder for a query: EntityType Query, RoleId -1, and the query's Id stored as
        /// ClassDefId.
        /// </summary>
        private void Add(ClassDefRoleList aList, int aModelId, Query aItem, int aPos)
        {
            ClassDefRole role = new ClassDefRole();
            role.ClassDefId = aItem.Id;
            role.ClassDefName_Loc = aItem.Name_Loc;
            role.EntityType = ClassDefEntityType.Query;
            role.ModelId = aModelId;
            role.RoleId = -1;

            if (aPos == -1)
                aList.Add(role);
            else
                aList.Insert(aPos, role);
        }

        /// <summary>
        /// Liefert die Daten für die Content Seite
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public ContentPageRoleList GetContentPageData(ModelObjectRoleFilter filter, int maximumRows, int startRowIndex)
        {
            // Unlike the other pages, this one has no branch for a missing model id.
            // filter.ModelId is passed on as a nullable int, and list and tmpList are used
            // directly.
            ContentPageRoleList list = BusinessLayerRegistry.Instance.ContentPageRole.GetAll(null).GetRoleInfoByModel(filter.ModelId, true);

            if (filter.RoleId != null)
                list = list.GetByRoleId(filter.RoleId.Value);
            if (filter.OperationId != null)
                list = list.GetByOperation((ContentPageRoleOperation)filter.OperationId.Value);

            // Same order as the other pages: role and operation filters first, placeholder merge
            // second, content page filter last.
            AddAllContentPageWithoutRole(list, filter.ModelId);

            if (filter.ObjectId != null)
                list = list.GetByContentPageId(filter.ObjectId.Value);

            BusinessLayerRegistry.Instance.ClassDef.SetRowCount(list);

            //For Paging
            ContentPageRoleList tmpList = new ContentPageRoleList();
            // The paging source for content pages is sorted by title.
            tmpList.AddRange(list);
            tmpList.SortByTitle();
            this.Add<ContentPageRoleList>(list, tmpList, maximumRows, startRowIndex);

            return list;
        }

        /// <summary>
        /// A content page of the model counts as listed when its Id equals an entry's
        /// ContentPageId. Unlisted pages are inserted by a case-insensitive compare of the entry's
        /// ContentPageName with the page Title.
        /// </summary>
        private void AddAllContentPageWithoutRole(ContentPageRoleList aList, int? aModelId)
        {
            ContentPageList list = BusinessLayerRegistry.Instance.ContentPage.GetAll().GetByModelId(aModelId);
            //You already have the role
            for (int i = list.Count - 1; i >= 0; i--)
            {
                ContentPage item = list[i];

                foreach (ContentPageRole role in aList)
                {
                    if (item.Id == role.ContentPageId)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            bool isAdded;
            //Add all
            foreach (ContentPage item in list)
            {
                if (aList.Count > 0)
                {
                    isAdded = false;
                    for (int i = 0; i < aList.Count; i++)
                    {
                        if (string.Compare(aList[i].ContentPageName, item.Title, true) > 0)
                        {
                            Add(aList, aModelId, item, i);
                            isAdded = true;
                            break;
                        }
                    }
                    if (!isAdded)
                        Add(aList, aModelId, item, -1);
                }
                else
                {
                    Add(aList, aModelId, item, 0);
                }
            }
        }

        /// <summary>
        /// The placeholder ContentPageRole carries the page's Title_Loc, the nullable model id and
        /// RoleId -1 to mark it as having no role record.
        /// </summary>
        private void Add(ContentPageRoleList aList, int? aModelId, ContentPage aItem, int aPos)
        {
            ContentPageRole role = new ContentPageRole();
            role.ContentPageId = aItem.Id;
            role.ContentPageName_Loc = aItem.Title_Loc;
            role.ModelId = aModelId;
            role.RoleId = -1;

            if (aPos == -1)
                aList.Add(role);
            else
                aList.Insert(aPos, role);
        }

        /// <summary>
        /// Liefert die Daten für die Import Seite
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public ImportRoleList GetImportData(ModelObjectRoleFilter filter, int maximumRows, int startRowIndex)
        {
            // list stays null without a model id, which also means AddAllImportWithoutRole, with
            // its use of ModelId.Value, runs only when a model id is given.
            ImportRoleList list = null;
            if (filter.ModelId != null)
            {
                list = BusinessLayerRegistry.Instance.ImportRole.GetAll(null).GetRoleInfoByModel(filter.ModelId.Value, true);
                if (filter.RoleId != null)
                    list = list.GetByRoleId(filter.RoleId.Value);
                if (filter.OperationId != null)
                    list = list.GetByOperation((ImportRoleOperation)(filter.OperationId.Value));

                // The whole filter is passed because the candidate imports come from filter.CList
                // rather than from the model id.
                AddAllImportWithoutRole(list, filter);

                if (filter.ObjectId != null)
                    list = list.GetByImportId(filter.ObjectId.Value);
            }
            BusinessLayerRegistry.Instance.ClassDef.SetRowCount(list);
            //For Paging
            ImportRoleList tmpList = new ImportRoleList();
            if (list != null)
            {
                tmpList.AddRange(list);
                tmpList.SortByImportName();
                this.Add<ImportRoleList>(list, tmpList, maximumRows, startRowIndex);
            }
            return list;
        }

        private void AddAllImportWithoutRole(ImportRoleList aList, ModelObjectRoleFilter aFilter)
        {
            // Candidates are the imports GetByClassDefIds returns for the ids in aFilter.CList, so
            // the caller's choice of classes decides which imports are offered. An import counts
            // as listed when its Id equals an entry's ImportId.
            ImportList list = BusinessLayerRegistry.Instance.Import.GetAll(null).GetByClassDefIds(aFilter.CList.GetIds());
            //You already have the role
            for (int i = list.Count - 1; i >= 0; i--)
            {
                Import item = list[i];

                foreach (ImportRole role in aList)
                {
                    if (item.Id == role.ImportId)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            bool isAdded;
            //Add all
            foreach (Import item in list)
            {
                if (aList.Count > 0)
                {
                    isAdded = false;
                    for (int i = 0; i < aList.Count; i++)
                    {
                        if (string.Compare(aList[i].ImportName, item.Name, true) > 0)
                        {
                            // ModelId.Value has a value here because GetImportData calls this
                            // method only inside its ModelId check.
                            Add(aList, aFilter.ModelId.Value, item, i);
                            isAdded = true;
                            break;
                        }
                    }
                    if (!isAdded)
                        Add(aList, aFilter.ModelId.Value, item, -1);
                }
                else
                {
                    Add(aList, aFilter.ModelId.Value, item, 0);
                }
            }
        }

        /// <summary>
        /// Placeholder ImportRole with the import's Name_Loc and RoleId -1. aPos -1 appends; any
        /// other value is the insert index.
        /// </summary>
        private void Add(ImportRoleList aList, int aModelId, Import aItem, int aPos)
        {
            ImportRole role = new ImportRole();
            role.ImportId = aItem.Id;
            role.ImportName_Loc = aItem.Name_Loc;
            role.ModelId = aModelId;
            role.RoleId = -1;

            if (aPos == -1)
                aList.Add(role);
            else
                aList.Insert(aPos, role);
        }

        /// <summary>
        /// Liefert die Daten für die Export Seite
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public ExportRoleList GetExportData(ModelObjectRoleFilter filter, int maximumRows, int startRowIndex)
        {
            ExportRoleList list = null;
            if (filter.ModelId != null)
            {
                list = BusinessLayerRegistry.Instance.ExportRole.GetAll(null).GetRoleInfoByModel(filter.ModelId.Value, true);
                if (filter.RoleId != null)
                    list = list.GetByRoleId(filter.RoleId.Value);
                if (filter.OperationId != null)
                    list = list.GetByOperation((ExportRoleOperation)(filter.OperationId.Value));

                // The whole filter is passed because export candidates come from filter.CList and
                // filter.QList.
                AddAllExportWithoutRole(list, filter);

                if (filter.ObjectId != null)
                    list = list.GetByExportId(filter.ObjectId.Value);
            }
            BusinessLayerRegistry.Instance.ClassDef.SetRowCount(list);

            //For Paging
            ExportRoleList tmpList = new ExportRoleList();
            if (list != null)
            {
                tmpList.AddRange(list);
                tmpList.SortByExportName();
                this.Add<ExportRoleList>(list, tmpList, maximumRows, startRowIndex);
            }
            return list;
        }

        private void AddAllExportWithoutRole(ExportRoleList aList, ModelObjectRoleFilter aFilter)
        {
            // Exports are looked up by parent among the ids of both aFilter.CList and
            // aFilter.QList. An export counts as listed when its Id equals an entry's ExportId.
            ExportList list = BusinessLayerRegistry.Instance.Export.GetAll(null).GetByParentId(aFilter.CList.GetIds(), aFilter.QList.GetIds());
            //You already have the role
            for (int i = list.Count - 1; i >= 0; i--)
            {
                Export item = list[i];

                foreach (ExportRole role in aList)
                {
                    if (item.Id == role.ExportId)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            bool isAdded;
            //Add all
            foreach (Export item in list)
            {
                if (aList.Count > 0)
                {
                    isAdded = false;
                    for (int i = 0; i < aList.Count; i++)
                    {
                        // Insertion point is the first entry whose ExportName is greater than the
                        // export Name, ignoring case.
                        if (string.Compare(aList[i].ExportName, item.Name, true) > 0)
                        {
                            Add(aList, aFilter.ModelId.Value, item, i);
                            isAdded = true;
                            break;
                        }
                    }
                    if (!isAdded)
                        Add(aList, aFilter.ModelId.Value, item, -1);
                }
                else
                {
                    Add(aList, aFilter.ModelId.Value, item, 0);
                }
            }
        }

        /// <summary>
        /// Placeholder ExportRole with the export's Name_Loc; RoleId -1 marks it as having no role
        /// record.
        /// </summary>
        private void Add(ExportRoleList aList, int aModelId, Export aItem, int aPos)
        {
            ExportRole role = new ExportRole();
            role.ExportId = aItem.Id;
            role.ExportName_Loc = aItem.Name_Loc;
            role.ModelId = aModelId;
            role.RoleId = -1;

            if (aPos == -1)
                aList.Add(role);
            else
                aList.Insert(aPos, role);
        }
    }
}
