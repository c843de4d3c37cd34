/*
 * Declares storage for menus: listing all or by filter, and deleting, archiving, resetting,
 * removing, clearing, locking, saving, renaming, relabelling, reparenting and detaching them.
 * Structural changes take a SqlTransaction; ListMenus, ListMenusByFilter,
 * SaveMenuWithoutTransaction, RenameMenu and SetMenuLabel take none.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IMenuRepository
{
    MenuList ListMenus();
    void DeleteMenuById(SqlTransaction transaction, int id);
    void ArchiveMenu(SqlTransaction transaction, int id);
    void ResetMenu(SqlTransaction transaction, int id);
    void RemoveMenu(SqlTransaction transaction, int id);
    void ClearMenus(SqlTransaction transaction, int id);
    void LockMenu(SqlTransaction transaction, int id);
    MenuList ListMenusByFilter(MenuFilter filter);
    void SaveMenuEntity(SqlTransaction transaction, EntityBase entity);
    void SaveMenuWithoutTransaction(EntityBase entity);
    void RenameMenu(int applicationId, string name);
    void SetMenuParent(SqlTransaction transaction, int parentId, int classDefId);
    void DetachMenu(SqlTransaction transaction, int applicationId);
    void SetMenuLabel(int applicationId, LocalizeString captionName);
}
