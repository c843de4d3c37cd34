/*
 * Builds the list of database views that one model should have, marks each one as missing, up to
 * date or changed, and hands single views to the repository to create or drop. GetByModel reads
 * all of the model's views and view columns once. It then walks class definitions and queries in
 * name order, and IsViewActual compares each found view's expected column codes with the columns
 * the database reports for it. The result holds, for each class definition, its data view followed
 * by one file view per File column, and after those one data view per query.
 */
namespace Com.SelveDex.Common.BusinessLayers
{
    using System;
    using System.Collections.Generic;
    using Com.SelveDex.Common.DataLayers;
    using Com.SelveDex.Common.Entities;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Бизнес-логика для ApiDbView.
    /// </summary>
    public sealed class ApiDbViewBL : BLBase, IBL
    {
        #region Constructors

        /// <summary>
        /// Бизнес-логика для ApiDbView.
        /// </summary>
        public ApiDbViewBL()
            : base()
        { }

        /// <summary>
        /// Бизнес-логика для ApiDbView.
        /// </summary>
        public ApiDbViewBL(DataLayers.DataLayer dl)
            : base(dl)
        { }

        #endregion
        #region Обрантного порядка генераторы

        /// <summary>
        /// Получить список Объектов представлений
        /// </summary>
        /// <param name="modelId">Выбранная модель для показа</param>
        /// <returns>Список объектов представлений</returns>
        public ApiDbViewList GetByModel(int modelId)
        {
            ApiDbView dbv;
            ApiDbView dbvConstanta;
            // The model's code, not its id, keys both repository reads below. All views and view
            // columns of the model are fetched once here and reused for every lookup in the loops.
            Model v = BusinessLayerRegistry.Instance.Model.GetById(modelId);
            DbColumnList dc = DataLayer.ApiDbViewRepository.GetViewColumns(v.Code);
            ApiDbViewList l = DataLayer.ApiDbViewRepository.GetViews(v.Code);
            ApiDbViewList lc;
            lc = new ApiDbViewList();
            ColumnClassDefList ccdAll;
            ClassDefList cdmOrd;
            QueryList qryOrd;
            StringCollection scex;
            string[] newTables;
            StringCollection scs;
            string nwViewName;
            StringCollection sca;
            // Class definitions and queries are filtered by model here. Column definitions are
            // loaded for all models and narrowed per parent later with GetByParentId.
            ClassDefList cdml = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelId);
            QueryList qrl = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(modelId);
            ccdAll = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
            // Sorting copies keeps the result in name order without reordering the lists returned
            // by the registry.
            cdmOrd = new ClassDefList();
            cdmOrd.AddRange(cdml);
            cdmOrd.SortByName();
            qryOrd = new QueryList();
            qryOrd.AddRange(qrl);
            qryOrd.SortByName();
            // Every file view is compared against the same fixed column set, so it is built once
            // outside the loop.
            scs = new StringCollection();
            scs.AddRange(ApiDbViewRepository.ViewColumnParts);
            foreach (ClassDef cd in cdmOrd)
            {
                nwViewName = ApiDbView.CreateViewName(ApiDbViewType.data, ClassDefEntityType.ClassDef, v.Code, cd.Code, null);
                dbv = l.FindByName(nwViewName);
                // A view the database does not have gets a fresh entry with status NoExist, and no
                // column comparison is made for it.
                if (dbv == null)
                {
                    dbv = new ApiDbView();
                    dbv.ModelCode = v.Code;
                    dbv.EntityType = ClassDefEntityType.ClassDef;
                    dbv.ParentCode = cd.Code;
                    dbv.Type = ApiDbViewType.data;
                    dbv.Status = ApiDbViewStatus.NoExist;
                    dbv.Parent = cd;
                    dbv.RefreshName();
                }
                else
                {
                    // Expected columns of a class definition's data view are the fixed
                    // ViewDropParts plus the codes of its own columns that pass the filter below.
                    sca = new StringCollection();
                    sca.AddRange(ApiDbViewRepository.ViewDropParts);
                    foreach (ColumnClassDef c in ccdAll.GetByParentId(cd.Id))
                    {
                        // Skips system columns, File columns (each has its own view), ClassLink
                        // columns with a master column that do not link to a person, and ClassLink
                        // columns of type 2. An unset ClassLinkIsPerson counts as not linking to
                        // a person.
                        if (!c.IsSystemColumn
                            && c.ColumnType != ColumnType.File
                            && !(c.ColumnType == ColumnType.ClassLink && (!c.ClassLinkIsPerson.GetValueOrDefault() && c.ClassLinkMasterColumnClassDefId.HasValue))
                            && !(c.ColumnType == ColumnType.ClassLink && c.ClassLinkType == (int)ClassLinkType.MultiLink))
                        {
                            sca.Add(c.Code);
                        }
                    }
                    // Any difference in column count or names marks the existing view Modify
                    // rather than Actual.
                    dbv.Status = this.IsViewActual(nwViewName, sca, dc) ? ApiDbViewStatus.Actual : ApiDbViewStatus.Modify;
                }
                // Model code and parent are set on both the new and the found entry, so every item
                // in the result carries them.
                dbv.ModelCode = v.Code;
                dbv.Parent = cd;
                lc.Add(dbv);
                // File columns are left out of the data view above; each one gets a separate file
                // view instead.
                foreach (ColumnClassDef c in ccdAll.GetByParentId(cd.Id))
                {
                    if (c.ColumnType == ColumnType.File)
                    {
                        nwViewName = ApiDbView.CreateViewName(ApiDbViewType.file, ClassDefEntityType.ClassDef, v.Code, cd.Code, c);
                        dbv = l.FindByName(nwViewName);
                        if (dbv == null)
                        {
                            dbv = new ApiDbView();
                            dbv.ModelCode = v.Code;
                            dbv.EntityType = ClassDefEntityType.ClassDef;
                            dbv.ParentCode = cd.Code;
                            dbv.Type = ApiDbViewType.file;
                            dbv.Status = ApiDbViewStatus.NoExist;
                            dbv.Parent = cd;
                            dbv.Column = c;
                            dbv.RefreshName();
                        }
                        else
                        {
                            dbv.Status = this.IsViewActual(nwViewName, scs, dc) ? ApiDbViewStatus.Actual : ApiDbViewStatus.Modify;
                            // A file view whose columns match is checked again for two storage
                            // tables, each named from a fixed prefix and the column id. If
                            // ViewExists reports false, the view is still marked Modify.
                            if (dbv.Status == ApiDbViewStatus.Actual)
                            {
                                newTables = new string[] { ResourceStrings3.GetString(-607863391) + c.Id, ResourceStrings3.GetString(-607863367) + c.Id };
                                if (!DataLayer.ApiDbViewRepository.ViewExists(nwViewName, newTables))
                                {
                                    dbv.Status = ApiDbViewStatus.Modify;
                                }
                            }
                        }
                        dbv.ModelCode = v.Code;
                        dbv.Parent = cd;
                        dbv.Column = c;
                        lc.Add(dbv);
                    }
                }
            }
            // Query views are added only after all class definition views and their file views.
            foreach (Query q in qryOrd)
            {
                nwViewName = ApiDbView.CreateViewName(ApiDbViewType.data, ClassDefEntityType.Query, v.Code, q.Code, null);
                dbvConstanta = l.FindByName(nwViewName);
                if (dbvConstanta == null)
                {
                    dbvConstanta = new ApiDbView();
                    dbvConstanta.ModelCode = v.Code;
                    dbvConstanta.EntityType = ClassDefEntityType.Query;
                    dbvConstanta.ParentCode = q.Code;
                    dbvConstanta.Type = ApiDbViewType.data;
                    dbvConstanta.Status = ApiDbViewStatus.NoExist;
                    dbvConstanta.Parent = q;
                    dbvConstanta.RefreshName();
                }
                else
                {
                    // Unlike class definition views, a query view expects exactly the codes of all
                    // columns whose parent id is the query id, with no fixed parts and no
                    // filtering.
                    scex = new StringCollection();
                    foreach (ColumnClassDef c in ccdAll.GetByParentId(q.Id))
                    {
                        scex.Add(c.Code);
                    }
                    dbvConstanta.Status = this.IsViewActual(nwViewName, scex, dc) ? ApiDbViewStatus.Actual : ApiDbViewStatus.Modify;
                }
                dbvConstanta.ModelCode = v.Code;
                dbvConstanta.Parent = q;
                lc.Add(dbvConstanta);
            }
            return lc;
        }

        /// <summary>
        /// Проверка соответствия колонок объекта и колонок его представления
        /// </summary>
        /// <param name="viewName">Имя представления</param>
        /// <param name="storageTableAliasColumns">Коллекция колонок таблиц </param>
        /// <param name="viewColumns">Коллекция колонок представления</param>
        /// <returns>TRUE - если колонки соответствуют, иначе FALSE</returns>
        private bool IsViewActual(string viewName, StringCollection storageTableAliasColumns, DbColumnList viewColumns)
        {
            // Only the database columns that belong to this view name take part in the comparison.
            var viewColumnsByName = viewColumns.GetByDbViewName(viewName);
            // Counts are compared first, so an extra or missing column fails at once; for example,
            // expected {Id, Name} against view columns {Id} gives 2 != 1 and returns false.
            if (storageTableAliasColumns.Count != viewColumnsByName.Count)
            {
                return false;
            }
            foreach (DbColumn c in viewColumnsByName)
            {
                var isContainsColumn = false;
                foreach (var ncs in storageTableAliasColumns)
                {
                    // Names match ignoring case, so a view column ID matches an expected code Id.
                    if (string.Compare(ncs, c.Name, true) == 0)
                    {
                        isContainsColumn = true;
                        break;
                    }
                }
                // One view column absent from the expected set makes the whole view not actual.
                // With equal counts, expected {Id, Name} against view columns {ID, NAME} finds
                // both and returns true.
                if (!isContainsColumn) return false;
            }
            return true;
        }

        /// <summary>
        /// Создаёт представление в БД.
        /// </summary>
        /// <param name="view">Представление</param>
        public void CreateView(ApiDbView view)
        {
            // Passes the view to the repository with null as the first argument; the status
            // computed by GetByModel is not checked here.
            DataLayer.ApiDbViewRepository.ApplyViewByType(null, view);
        }

        /// <summary>
        /// Удаляет представление из БД.
        /// </summary>
        /// <param name="view">Представление</param>
        public void DropView(ApiDbView view)
        {
            // Deletion likewise goes straight to the repository with null as the first argument,
            // whatever the view's status.
            DataLayer.ApiDbViewRepository.DeleteView(null, view);
        }
        #endregion
    }
}
