/*
 * Role detail page built on an EntityForm. The entityForm_ handlers supply the filter, a new Role
 * for new records, and the role business layer. After binding to the items, the page records
 * whether the role is a system role and fills read-only lists of the role's models and persons.
 * That flag lives in view state under the key NewRecord and drives the read-only and visibility
 * settings in OnPreRender. OnPreRender also stores the entity id as the last shown role, which the
 * Roles page passes to its grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using System.Text;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex
{
    public partial class RoleDetail : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            InitToolbar();
            // The persons row appears only when roles can be assigned to users, and BindModelRole
            // checks the same setting before filling it.
            trUseUser.Visible = BL.Instance.AppSettings.AssignRoleToUser;

            // The focus-first-control script is requested only when InitScript returns true.
            if (this.InitScript("DeleteReferencedBackup", ErrorLogSourceObjectType.SystemPageScriptRoleDetail, null, 0, ScriptBlockType.RoleDetail))
            {
                RunScriptFunction(Consts.CNClientScriptSetFocusFirstEditControl);
            }
        }

        protected FilterBase entityForm_CreateFilter()
        {
            return new RoleFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only a binding to a new entity gets a fresh Role; every other creation type gets
            // null.
            if (e.CreateEntityType == CreateEntityType.BindToNewEntity)
            {
                return new Role();
            }
            return null;
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Role;
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // Only binding into the form items updates the system-role flag and the usage lists;
            // other bind types leave them unchanged.
            if (e.BindType == SelveDex.Common.Controls.BindType.ToItems)
            {
                setFunctionalRole(((Role)e.Entity).Type == RoleType.System);
                BindModelRole();
            }
        }

        private void BindModelRole()
        {
            // Requires the form to have an entity id, because .Value throws when it is null.
            int roleId = entityForm.GetEntityId().Value;

            ModelRoleList modelRoles = BL.Instance.ModelRole.GetAll().GetByRoleId(roleId);
            modelRoles.SortByModelName();
            // Model names are joined with ", "; when there are no model roles, a resource text is
            // shown instead.
            lUseModul.Text = modelRoles != null && modelRoles.Count > 0 ? Utils.ConvertToSeparatedString(modelRoles.GetModelNames(), ", ", string.Empty) : Resources.BussinesEntities.WithoutModels;

            if (BL.Instance.AppSettings.AssignRoleToUser)
            {
                // For the system role whose id equals AppObject.AuthenticateUsersRoleId, a fixed
                // resource text replaces the person lookup.
                if (isFunctionalRole() && roleId == AppObject.AuthenticateUsersRoleId)
                {
                    lUseuser.Text = Resources.BussinesEntities.AuthenticateWithoutPerson;
                }
                else
                {
                    PersonRoleList personRoles = BL.Instance.PersonRole.GetAll().GetByRoleId(roleId);

                    if (personRoles != null && personRoles.Count > 0)
                    {
                        personRoles.SortByPersonName();
                        StringBuilder sb = new StringBuilder();

                        foreach (PersonRole item in personRoles)
                        {
                            if (sb.Length > 0) sb.Append(", ");

                            // Persons with a PersonDeleted value are formatted with
                            // Consts.CNColorStringTitle, and names are HTML-encoded in both
                            // branches.
                            if (item.PersonDeleted.HasValue)
                            {
                                sb.AppendFormat(Consts.CNColorStringTitle, HttpUtility.HtmlEncode(item.PersonName));
                            }
                            else
                            {
                                sb.Append(HttpUtility.HtmlEncode(item.PersonName));
                            }
                        }
                        lUseuser.Text = sb.ToString();
                    }
                    else
                    {
                        lUseuser.Text = Resources.BussinesEntities.WithoutPersons;
                    }
                }
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The title is set before base.OnPreRender and uses the name currently in the form.
            SetTitle(Resources.BussinesEntities.Roles + ": " + (Name.GetDataAsString()));
            base.OnPreRender(e);

            int? roleId = entityForm.GetEntityId();
            // An existing role's code is read-only, and its code cell is shown only for non-system
            // roles. A new role with no id keeps the code editable, and it has no delete button
            // and no code-change link.
            Code.ReadOnly = roleId != null;
            tdCode.Visible = roleId != null && !isFunctionalRole();
            tbObjRef.ObjectId = roleId;
            deleteButton.Visible = roleId != null;
            ADName.ReadOnly = isFunctionalRole();

            if (roleId != null)
            {
                string roleIdStr = roleId.ToString();
                // Builds the client editTextBox call from the id. For example, id 12 gives
                // javascript:editTextBox('tdCode','12','false','true','edit$12').
                codeChange.HRef =
                    "javascript:editTextBox('tdCode','" + roleIdStr + "','false','true','edit$" + roleIdStr + "')";
            }

            dnRole.RoleId = roleId;
            dnRole.RoleName = Name.GetDataAsString();
            if (!IsPostBack)
            {
                Code.Focus();
            }
            RunScriptFunction(Consts.CNClientScriptSetFocusToGridViewDefaultEditControl);
            // Stores the shown role id, null for a new role, which the Roles page reads back into
            // its grid's LastShowId.
            AppObject.SetLastShowObjectId(LastShowObjectType.Role, roleId);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            RunScriptFunction(Consts.CNClientScriptAfterSave);
            // The id is read after the save has completed, and that value is stored as the last
            // shown role.
            AppObject.SetLastShowObjectId(LastShowObjectType.Role, entityForm.GetEntityId());
        }

        private bool isFunctionalRole()
        {
            // Returns false when nothing is stored yet, for example before the first binding.
            // Despite the key name, the value is the system-role flag.
            return (bool)(ViewState["NewRecord"] ?? false);
        }

        private void setFunctionalRole(bool functional)
        {
            ViewState["NewRecord"] = functional;
        }
    }
}
