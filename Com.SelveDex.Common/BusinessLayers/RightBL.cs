#region using

using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Answers what the logged-in user may do: administrator (a login listed in
    /// AppSettings.AdminLogins), IT owner of a model, and the rights that the roles of the user are
    /// given on classes, pages, imports, exports, jobs, workflows, data schemes and script calls.
    /// </summary>
    public sealed class RightBL : BLOGBase
    {
        #region Constructors

        public RightBL() { }

        public RightBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        #region User and roles

        /// <summary>
        /// True when the login name of the current user is one of the administrator logins.
        /// </summary>
        public bool IsUserAdmin()
        {
            string login = AppObject.LoginUserName;
            string adminLogins = BusinessLayerRegistry.Instance.AppSettings.AdminLogins;
            if (String.IsNullOrEmpty(login) || String.IsNullOrEmpty(adminLogins))
                return false;

            foreach (string admin in adminLogins.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (String.Compare(admin.Trim(), login.Trim(), true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The ids of the roles of the logged-in user, kept in AppObject for the request once
        /// worked out from the role names given to the user at login.
        /// </summary>
        public List<int> GetLoginUserRoleIds()
        {
            List<int> roleIds = AppObject.LoginUserRoleIds;
            if (roleIds != null)
                return roleIds;

            string[] roleNames = AppObject.LoginUserRoles;
            if (roleNames == null)
            {
                Person loginUser = AppObject.LoginUser;
                roleNames = loginUser == null ? new string[0] : BusinessLayerRegistry.Instance.PersonRole.GetAllPersonRole(loginUser);
            }

            roleIds = new List<int>();
            foreach (Role role in BusinessLayerRegistry.Instance.Role.GetAll())
            {
                if (!role.Enabled || String.IsNullOrEmpty(role.ADName))
                    continue;
                foreach (string roleName in roleNames)
                {
                    if (String.Compare(roleName, role.ADName, true) == 0)
                    {
                        roleIds.Add(role.Id);
                        break;
                    }
                }
            }
            AppObject.LoginUserRoleIds = roleIds;
            return roleIds;
        }

        /// <summary>
        /// Whether the user has the role given by its code or by its id. With personId the roles
        /// linked to that person are used, otherwise the roles of the logged-in user.
        /// </summary>
        public bool IsUserInRole(string roleCode, int? roleId, int? personId)
        {
            if (roleId == null)
            {
                if (String.IsNullOrEmpty(roleCode))
                    return false;
                Role role = BusinessLayerRegistry.Instance.Role.GetByCode(roleCode);
                if (role == null)
                    return false;
                roleId = role.Id;
            }

            if (personId == null)
                return this.GetLoginUserRoleIds().Contains(roleId.Value);

            foreach (PersonRole personRole in BusinessLayerRegistry.Instance.PersonRole.GetAll())
            {
                if (personRole.PersonId == personId.Value && personRole.RoleId == roleId.Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the person from the owners of every model (IT owners and business owner) in the
        /// caller's transaction and forgets the rights kept for the request.
        /// </summary>
        public void CancelByPersonId(SqlTransaction trans, int personId)
        {
            foreach (Model model in BusinessLayerRegistry.Instance.Model.GetAll())
            {
                bool changed = false;
                if (IsPerson(model.ITOwnerId1, personId)) { model.ITOwnerId1 = null; changed = true; }
                if (IsPerson(model.ITOwnerId2, personId)) { model.ITOwnerId2 = null; changed = true; }
                if (IsPerson(model.ITOwnerId3, personId)) { model.ITOwnerId3 = null; changed = true; }
                if (IsPerson(model.BusinessOwnerId, personId)) { model.BusinessOwnerId = null; changed = true; }
                if (changed)
                    DataLayer.ModelDao.SaveModel(trans, model);
            }

            if (AppObject.LoginUserId == personId)
            {
                AppObject.LoginUserRoleIds = null;
                AppObject.UserIsITOwner = null;
            }
        }

        private static bool IsPerson(PersonInfo personInfo, int personId)
        {
            return personInfo != null && personInfo.Id == personId;
        }

        #endregion

        #region Models

        /// <summary>
        /// Ids of the models whose IT owner the person is; for the logged-in user kept in
        /// AppObject for the request.
        /// </summary>
        public List<int> GetModelsIdForITOwner(int personId)
        {
            bool isLoginUser = AppObject.LoginUserId == personId;
            if (isLoginUser && AppObject.UserIsITOwner != null)
                return AppObject.UserIsITOwner;

            List<int> modelIds = new List<int>();
            foreach (Model model in BusinessLayerRegistry.Instance.Model.GetAll())
            {
                if (model.IsUserITOwner(personId))
                    modelIds.Add(model.Id);
            }

            if (isLoginUser)
                AppObject.UserIsITOwner = modelIds;
            return modelIds;
        }

        /// <summary>
        /// True for an IT owner of the model.
        /// </summary>
        public bool IsUserAdministratorForModel(int? modelId)
        {
            int? userId = AppObject.LoginUserId;
            if (modelId == null || userId == null)
                return false;
            return this.GetModelsIdForITOwner(userId.Value).Contains(modelId.Value);
        }

        /// <summary>
        /// True for an administrator, an IT or business owner of the model, or a user with a role
        /// given to the model.
        /// </summary>
        public bool HaveUserRightByModel(int modelId)
        {
            if (this.IsUserAdmin() || this.IsUserAdministratorForModel(modelId))
                return true;

            int? userId = AppObject.LoginUserId;
            if (userId != null)
            {
                Model model = BusinessLayerRegistry.Instance.Model.GetById(modelId);
                if (model != null && model.IsBusinessOwnerId(userId.Value))
                    return true;
            }

            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (ModelRole modelRole in BusinessLayerRegistry.Instance.ModelRole.GetAll())
            {
                if (modelRole.ModelId == modelId && modelRole.Enabled && roleIds.Contains(modelRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool IsModelUserHasReadRights(int modelId)
        {
            return this.HaveUserRightByModel(modelId);
        }

        #endregion

        #region Objects

        /// <summary>
        /// The right on a class (or query) for an operation: OnlyRole for an administrator, an IT
        /// owner of its model or a role right without an organisation structure,
        /// RoleWithOrgStructure when the only role rights are limited by an organisation
        /// structure, else None.
        /// </summary>
        public RoleRight HaveUserRightByClassDef(int classDefId, ClassDefRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return RoleRight.OnlyRole;

            ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(classDefId);
            if (classDef != null && this.IsUserAdministratorForModel(classDef.ModelId))
                return RoleRight.OnlyRole;

            List<int> roleIds = this.GetLoginUserRoleIds();
            RoleRight right = RoleRight.None;
            foreach (ClassDefRole classDefRole in BusinessLayerRegistry.Instance.ClassDefRole.GetAll(null).GetByClassDefId(classDefId))
            {
                if (!classDefRole.Enabled || classDefRole.Operation != operation || !roleIds.Contains(classDefRole.RoleId))
                    continue;
                if (classDefRole.OrgStructureId == null)
                    return RoleRight.OnlyRole;
                right = RoleRight.RoleWithOrgStructure;
            }
            return right;
        }

        public bool HaveUserRightByContentPage(int contentPageId)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (ContentPageRole pageRole in BusinessLayerRegistry.Instance.ContentPageRole.GetAll(null))
            {
                if (pageRole.ContentPageId == contentPageId && pageRole.Enabled && roleIds.Contains(pageRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByImport(int importId, ImportRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (ImportRole importRole in BusinessLayerRegistry.Instance.ImportRole.GetAll(null))
            {
                if (importRole.ImportId == importId && importRole.Operation == operation && importRole.Enabled && roleIds.Contains(importRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByExport(int exportId, ExportRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (ExportRole exportRole in BusinessLayerRegistry.Instance.ExportRole.GetAll(null))
            {
                if (exportRole.ExportId == exportId && exportRole.Operation == operation && exportRole.Enabled && roleIds.Contains(exportRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByJob(int jobId, JobRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (JobRole jobRole in BusinessLayerRegistry.Instance.JobRole.GetAll(null))
            {
                if (jobRole.JobId == jobId && jobRole.Operation == operation && jobRole.Enabled && roleIds.Contains(jobRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByWorkflowSeq(int workflowSeqId, WorkflowSeqRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (WorkflowSeqRole workflowSeqRole in BusinessLayerRegistry.Instance.WorkflowSeqRole.GetAll(null))
            {
                if (workflowSeqRole.WorkflowSeqId == workflowSeqId && workflowSeqRole.Operation == operation && workflowSeqRole.Enabled && roleIds.Contains(workflowSeqRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByDataSchema(int dataSchemeId, DataSchemeRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (DataSchemeRole dataSchemeRole in BusinessLayerRegistry.Instance.DataSchemeRole.GetAll(null))
            {
                if (dataSchemeRole.DataSchemeId == dataSchemeId && dataSchemeRole.Operation == operation && dataSchemeRole.Enabled && roleIds.Contains(dataSchemeRole.RoleId))
                    return true;
            }
            return false;
        }

        public bool HaveUserRightByScriptCall(int scriptCallId, ScriptCallRoleOperation operation)
        {
            if (this.IsUserAdmin())
                return true;
            List<int> roleIds = this.GetLoginUserRoleIds();
            foreach (ScriptCallRole scriptCallRole in BusinessLayerRegistry.Instance.ScriptCallRole.GetAll(null))
            {
                if (scriptCallRole.ScriptCallId == scriptCallId && scriptCallRole.Operation == operation && scriptCallRole.Enabled && roleIds.Contains(scriptCallRole.RoleId))
                    return true;
            }
            return false;
        }

        #endregion

        #endregion
    }
}
