/*
 * Manages the bindings between an export and a role for an operation (ShowLog or Run), stamping
 * each binding with the model id of the export's class definition or, when it has none, its query.
 * Most methods run in the caller's SqlTransaction and pass the work to DL.ExportRoleRepository,
 * while Delete opens its own transaction through EnvelopeToTransaction. SyncRoles brings the
 * stored bindings of one export in line with a wanted list by adding what is missing and deleting
 * what is no longer wanted.
 */
using System.Collections.Generic;
using System.Data.SqlClient;


using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
  public sealed partial class ExportRoleBL : BLOGBase, IBL
  {

    #region Constructors
    public ExportRoleBL()
      : base()
    {
    }
    public ExportRoleBL(DataLayers.DataLayer dl)
      : base(dl)
    {
    }
    #endregion

    #region Virtual Methods
    public override void Save(EntityBase entity)
    {
      base.Save(entity);
    }

    /// <summary>
    /// Saves one role binding in the caller's transaction (ExportBL saves an export with its roles).
    /// </summary>
    public void Save(SqlTransaction trans, EntityBase entity)
    {
      DL.ExportRoleRepository.SaveExportRoleEntity(trans, entity);
    }
    public override void Delete(int id)
    {
      EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
      {
        ClearExportRoles(trans, id);
      });
    }
    #endregion

    internal void ClearExportRoles(SqlTransaction trans, int id)
    {
      DL.ExportRoleRepository.DeleteExportRoleById(trans, id);
    }
    public void DeleteByExportId(SqlTransaction trans, int exportId)
    {
      DL.ExportRoleRepository.RemoveExportRole(trans, exportId);
    }
    public void DeleteByRoleId(SqlTransaction trans, int roleId)
    {
      DL.ExportRoleRepository.ResetExportRole(trans, roleId);
    }
    public ExportRoleList GetAll(SqlTransaction trans)
    {
      return DL.ExportRoleRepository.ListExportRoles(trans);
    }

    public void AddRole(SqlTransaction trans, int exportId, int roleId, ExportRoleOperation operation)
    {
      AddRole(trans, exportId, roleId, operation, false);
    }
    /// <summary>
    /// Returns the inverse of IsNew after the repository save, so the result depends on whether the
    /// repository clears that flag; ignoreDuplicate is passed through unchanged.
    /// </summary>
    public bool AddRole(SqlTransaction trans, int exportId, int roleId, ExportRoleOperation operation, bool ignoreDuplicate)
    {
      ExportRole exportRole = new ExportRole();
      exportRole.ExportId = exportId;
      exportRole.RoleId = roleId;
      exportRole.Operation = operation;

      Export export = BusinessLayerRegistry.Instance.Export.GetAll(trans).GetById(exportId);
      // The model id comes from the class definition when the export has one, otherwise from its
      // query.
      if (export.ClassDefId.HasValue)
      {
        ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(export.ClassDefId);
        exportRole.ModelId = cd.ModelId;
      }
      else
      {
        Query q = BusinessLayerRegistry.Instance.Query.GetAll().GetById(export.QueryId);
        exportRole.ModelId = q.ModelId;
      }

      DL.ExportRoleRepository.SaveExportRole(trans, exportRole, ignoreDuplicate);

      return !exportRole.IsNew;
    }
    /// <summary>
    /// A null roleList leaves the database untouched. The caller's list is changed: entries that
    /// already exist are removed from it.
    /// </summary>
    internal void SyncRoles(SqlTransaction trans, int exportId, ExportRoleList roleList)
    {
      if (roleList != null)
      {
        ExportRoleList dbRoleList = GetAll(trans).GetByExportId(exportId);

        // Remove all existing roles from action list
        for (int i = roleList.Count - 1; i >= 0; i--)
        {
          ExportRole er = dbRoleList.Search(exportId, roleList[i].RoleId, roleList[i].Operation);
          if (er != null)
          {
            roleList.RemoveAt(i);
            // Removing the matched row keeps it from being deleted below, and a duplicate wanted
            // entry cannot match it again.
            dbRoleList.Remove(er);
          }
        }

        // Add remaining roles to database
        foreach (ExportRole er in roleList)
          AddRole(trans, exportId, er.RoleId, er.Operation);
        // Delete remaining roles from database
        foreach (ExportRole er in dbRoleList)
          DL.ExportRoleRepository.DeleteExportRoleById(trans, er.Id);
      }
    }

    /// <summary>
    /// Each entry pairs the enum's integer value with its display text, for both operations in
    /// turn.
    /// </summary>
    public TypeBaseList GetAllOperation()
    {
      TypeBaseList list = new TypeBaseList();
      list.Add((int)ExportRoleOperation.ShowLog, ExportRole.ConvertOperationToString(ExportRoleOperation.ShowLog));
      list.Add((int)ExportRoleOperation.Run, ExportRole.ConvertOperationToString(ExportRoleOperation.Run));

      return list;
    }
  }
}
