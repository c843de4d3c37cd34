/*
 * Keeps menu entries. It lists them from the menu repository, saves them with code and order
 * defaults, and moves an entry one step among its siblings. It also changes menus when a related
 * model, import, export, content page, class definition or query is deleted. Lookups by id and
 * model filter the full list from ListMenus. Saves, deletes and reordering run in a transaction,
 * either one opened here with EnvelopeToTransaction or the caller's; each delete-by method also
 * clears old data filters in that same transaction.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;


namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class MenuBL : BLOGBase, IBL
    {
        public MenuBL()
        { }

        public MenuBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        { }


        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            return DataLayer.MenuRepository.ListMenusByFilter((MenuFilter)filter);
        }

        public MenuList GetAll()
        {
            return DataLayer.MenuRepository.ListMenus();
        }


        public override void Save(EntityBase entity)
        {
            Menu m = (Menu)entity;
            // New-row and empty-code state are taken before CheckCode runs, and these flags decide
            // the code given below.
            bool isNewRow = m.IsNew;
            bool isCodeEmpty = string.IsNullOrEmpty(m.Code);
            CodeHelper.CheckCode(m, false, false);

            // A new entry without an order goes after the others of its model: a highest order of
            // 20 gives 25.
            if (m.IsNew && m.Order == 0)
                m.Order = GetMaxSortOrder(m.ModelId) + 5;

            // An empty code becomes the current time as yyMMddHHmm (ten digits) for a new entry,
            // or "tmp" plus the id for an existing one.
            if (isCodeEmpty)
                m.Code = isNewRow ? DateTime.Now.ToString("yyMMddHHmm") : "tmp" + m.Id;


            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans) { DataLayer.MenuRepository.SaveMenuEntity(trans, m); } );
        }


        /// <summary>
        /// Save in the caller's transaction, with the code and order rules of Save.
        /// </summary>
        internal void SaveInTransaction(SqlTransaction trans, EntityBase entity)
        {
            Menu m = (Menu)entity;
            bool isNewRow = m.IsNew;
            bool isCodeEmpty = string.IsNullOrEmpty(m.Code);
            CodeHelper.CheckCode(m, false, false);

            if (m.IsNew && m.Order == 0)
                m.Order = GetMaxSortOrder(m.ModelId) + 5;

            if (isCodeEmpty)
                m.Code = isNewRow ? DateTime.Now.ToString("yyMMddHHmm") : "tmp" + m.Id;

            // No transaction is opened here; commit or rollback is left to the caller.
            DataLayer.MenuRepository.SaveMenuEntity(trans, m);
        }


        /// <summary>
        /// A workflow was switched on or off: the menus (which list the workflows) are read again on
        /// next use.
        /// </summary>
        public void WorkflowChange(int workflowSeqId)
        {
            ((IInitializable)DataLayer.MenuRepository).Initialize();
        }


        /// <summary>
        /// Zmaže záznam
        /// </summary>
        /// <param name="id">Id záznamu, ktorý sa maže</param>
        public override void Delete(int id)
        {
            // The delete runs in its own transaction opened on the data layer's connection string.
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                DataLayer.MenuRepository.DeleteMenuById(trans, id);
            });
        }


        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            // Each delete-by method works in the caller's transaction and then removes old data
            // filters in it, so both steps commit or roll back together.
            DataLayer.MenuRepository.ArchiveMenu(trans, modelId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public void DeleteByImportId(SqlTransaction trans, int importId)
        {
            DataLayer.MenuRepository.LockMenu(trans, importId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public void DeleteByExportId(SqlTransaction trans, int exportId)
        {
            DataLayer.MenuRepository.DetachMenu(trans, exportId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public void DeleteByContentPageId(SqlTransaction trans, int contentPageId)
        {
            DataLayer.MenuRepository.ResetMenu(trans, contentPageId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
        {
            DataLayer.MenuRepository.RemoveMenu(trans, classDefId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public void DeleteByQueryId(SqlTransaction trans, int queryId)
        {
            DataLayer.MenuRepository.ClearMenus(trans, queryId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }


        public Menu GetById(int? id)
        {
            // Searches the full menu list instead of querying by id.
            return GetAll().GetById(id);
        }


        public MenuList GetByModelId(int modelId)
        {
            return GetAll().GetByModelId(modelId);
        }


        public void ChangeCode(int id, string newCode)
        {
            DataLayer.MenuRepository.RenameMenu(id, newCode);
        }


        #region Order

        private int GetMaxSortOrder(int? modelId)
        {
            // Highest order among one model's menus; Save adds 5 to it.
            return GetAll().GetByModelId(modelId).GetMaxOrder();
        }


        /// <summary>
        /// Presune záznam o jednu pozíciu nahor alebo nadol
        /// </summary>
        /// <param name="id">ID záznamu</param>
        /// <param name="upDown">Hodnota true predstavuje presun nahor. Hodnota false predstavuje presun nadol.</param>
        public void ChangeOrder(int id, bool upDown)
        {
            // An unknown id leaves the order unchanged.
            Menu menu = DataLayer.MenuRepository.ListMenus().GetById(id);
            if (menu != null)
            {
                // Siblings share parent and model, and their list position is treated as the
                // current order.
                MenuList entries = DataLayer.MenuRepository.ListMenus().GetByParent(menu.ParentMenuId, menu.ModelId);
                EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
                {
                    bool isAllCorrect = true;
                    // One pass sets each sibling's order in memory to twice its position (0, 2, 4,
                    // …). The loop ends after that pass whichever way the flag goes, and nothing
                    // is saved yet.
                    while (isAllCorrect)
                    {
                        int difference = upDown ? -1 : 1;

                        for (int i = 0; i < entries.Count; i++)
                        {
                            int actualIndex = i * 2; // aktuálna hodnota záznamu
                            int modifyIndex = actualIndex + difference; // upravovaná hodnota záznamu, susediaceho so záznamom

                            if (entries[i].Order == modifyIndex)
                                isAllCorrect = false;
                            entries[i].Order = actualIndex;
                        }

                        if (isAllCorrect)
                            break;
                    }

                    // Rewrites and saves every sibling in steps of 2, with a gap where the moved
                    // entry lands. Moving B up in A, B, C gives A 1, B 0, C 3, so B precedes A.
                    // Moving B down gives A 0, B 3, C 2, so B follows C.
                    int orderValue = 0;
                    for (int i = 0; i < entries.Count; i++)
                    {
                        if (entries[i].Id == id)
                        {
                            // Moving up from the first position keeps order 0, and the rest are
                            // shifted up by 2.
                            entries[i].Order = upDown ? (i > 0 ? orderValue - 3 : orderValue) : orderValue + 1;
                            DataLayer.MenuRepository.SaveMenuEntity(trans, entries[i]);
                            if (upDown && i == 0)
                                orderValue += 2;
                            continue;
                        }

                        if (upDown && entries.Count > (i + 1) && entries[i + 1].Id == id)
                            orderValue++;

                        entries[i].Order = orderValue;

                        DataLayer.MenuRepository.SaveMenuEntity(trans, entries[i]);
                        orderValue += 2;

                        if (!upDown && i > 0 && entries[i - 1].Id == id)
                            orderValue++;
                    }
                }
                );
            }
        }
        #endregion Order



        #region Internal

        /// <summary>
        /// Lists the two class definition types with localized names; the two methods below do the
        /// same for import and export types.
        /// </summary>
        public TypeBaseList GetAllClassDefType()
        {
            TypeBaseList types = new TypeBaseList();

            types.Add((int)ClassDefType.Class, LocalizedResources.LocalizedText520());
            types.Add((int)ClassDefType.DT, LocalizedResources.LocalizedText521());

            return types;
        }


        public TypeBaseList GetAllImportType()
        {
            TypeBaseList types = new TypeBaseList();

            types.Add((int)ImportType.Import, LocalizedResources.LocalizedText522());
            types.Add((int)ImportType.Query, LocalizedResources.LocalizedText523());

            return types;
        }


        public TypeBaseList GetAllExportType()
        {
            TypeBaseList types = new TypeBaseList();

            types.Add((int)ExportType.Export, LocalizedResources.LocalizedText524());
            types.Add((int)ExportType.Union, LocalizedResources.LocalizedText525());

            return types;
        }


        internal void SaveLocalizedString(int id, LocalizeString text)
        {
            // Stores the localized label for the menu with this id.
            DataLayer.MenuRepository.SetMenuLabel(id, text);
        }

        #endregion //Internal
    }
}
