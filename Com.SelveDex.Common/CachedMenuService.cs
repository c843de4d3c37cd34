/*
 * Keeps one lazily loaded menu list in memory and hands the same instance to every caller until
 * something invalidates it. ListMenus loads it once through MenuDataAccess with sub-entities and
 * marks it read-only. Each write method forwards to the data access object and then calls
 * Initialize, which only clears the field, so the next ListMenus call reloads from the database.
 * ListMenusByFilter skips the cache and queries on each call.
 */
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Data.SqlClient;

internal sealed partial class CachedMenuService : IMenuRepository, IInitializable
{
    /// <summary>
    /// Set once in the constructor; every read and write goes through it.
    /// </summary>
    private MenuDataAccess menuDL;
    private MenuList cachedMenuList; // Потоко-небезопасно, но в данном случае это не важно

    public CachedMenuService(MenuDataAccess menuDL)
    {
        this.menuDL = menuDL;
    }

    public MenuList ListMenus()
    {
        // Null means never loaded or cleared by Initialize, so only the first call after that pays
        // for a database query.
        if (cachedMenuList == null)
        {
            MenuFilter filter = new MenuFilter();
            // Sub-entities are loaded here so that the single shared list is complete for all
            // callers.
            filter.Filter_LoadSubEntity = true;
            this.cachedMenuList = ListMenusByFilter(filter);

            // The same instance is returned to every caller, so it is marked read-only before
            // anyone receives it.
            this.cachedMenuList.SetReadOnly(true);
        }
        return this.cachedMenuList;
    }

    public void Initialize()
    {
        // Only drops the reference and does not reload; the cost moves to the next ListMenus call.
        this.cachedMenuList = null;
    }

    public void DeleteMenuById(SqlTransaction transaction, Int32 id)
    {
        // Initialize runs only if the data access call returns; if the call throws, the old cached
        // list is kept.
        this.menuDL.DeleteMenu(transaction, id);
        this.Initialize();
    }

    public void ArchiveMenu(SqlTransaction transaction, Int32 id)
    {
        menuDL.DeleteMenuDependencies(transaction, id);
        this.Initialize();
    }

    public void ClearMenus(SqlTransaction transaction, Int32 id)
    {
        menuDL.DeleteMenuItem(transaction, id);
        this.Initialize();
    }

    public void ResetMenu(SqlTransaction transaction, int id)
    {
        menuDL.DeleteMenuChild(transaction, id);
        this.Initialize();
    }

    public void RemoveMenu(SqlTransaction transaction, int id)
    {
        menuDL.DeleteMenuGroup(transaction, id);
        this.Initialize();
    }

    public void LockMenu(SqlTransaction transaction, int id)
    {
        menuDL.DeleteMenuSection(transaction, id);
        this.Initialize();
    }

    public void DeleteMenuRecord(SqlTransaction transaction, int id)
    {
        menuDL.DeleteMenuRecord(transaction, id);
        this.Initialize();
    }

    /// <summary>
    /// Not cached: every call hits the database, even with the same filter that ListMenus uses.
    /// </summary>
    public MenuList ListMenusByFilter(MenuFilter filter)
    {
        if (filter == null)
        {
            // A null filter is replaced by a default MenuFilter, so callers may pass null.
            filter = new MenuFilter();
        }
        
        return this.menuDL.FindMenus(filter);
    }

    public void SaveMenuEntity(SqlTransaction transaction, EntityBase entity)
    {
        menuDL.Save(transaction, entity);
        this.Initialize();
    }

    public void SaveMenuWithoutTransaction(EntityBase entity)
    {
        menuDL.Save(entity);
        this.Initialize();
    }

    public void RenameMenu(int entityId, string subEntityName)
    {
        menuDL.DeleteMenuByCode(entityId, subEntityName);
        this.Initialize();
    }

	public void SetMenuParent(SqlTransaction transaction, int entityId, int subEntityId)
    {
        menuDL.UpdateMenuOrder(transaction, entityId, subEntityId);
        this.Initialize();
    }

    public void SetMenuLabel(int id, LocalizeString value)
    {
        this.menuDL.SaveMenuLocalization(id, value);
        this.Initialize();
    }
}
