/*
 * Shows and edits one person through an entity form, with role assignment, links to the access
 * log, the used-report page and deputies, and script hooks. Page_Load calls
 * AccessControl_CheckRight and runs the PersonDetail_Page_Load script function when InitScript
 * returns true. OnPreRender and a successful save run further script functions. Button visibility
 * is decided in OnPreRender from whether the person exists and is deleted, and from the admin and
 * settings flags. Roles are loaded after the form binds its items, and each add or delete reloads
 * the role grid.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public partial class PersonDetail : PageBase
    {
        protected Com.SelveDex.Controls.Dns.DnPerson dnPerson;

        protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        protected Com.SelveDex.Common.Controls.Buttons.ToolbarButton undeleteButton;
        protected Com.SelveDex.Common.Controls.Buttons.HyperLinkButton userAccessLogButton;
        protected Com.SelveDex.Common.Controls.Buttons.HyperLinkButton userUsedReportButton;
        protected Com.SelveDex.Common.Controls.Buttons.HyperLinkButton personDeputiesButton;
        protected Com.SelveDex.Common.Controls.EntityForm entityForm;
        protected Controls.Items.PersonInfoItemsUC PersonInfoItemsUC;
        protected Com.SelveDex.Common.Controls.Items.GroupItem giRoles;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem newRole;
        protected Button addNewRole;
        protected Com.SelveDex.Common.Controls.GridViewFce gvRoles;
        protected Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;


        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.AccessControl_CheckRight();

            if (!IsPostBack)
            {
                this.PersonInfoItemsUC.AreYouAdmin();
            }

            if (this.InitScript("PersonDetail_Page_Load", ErrorLogSourceObjectType.SystemPageScriptPersonDetail, null, 0, ScriptBlockType.PersonDetail))
            {
                this.RunScriptFunction("PersonDetail_Page_Load");
            }
            // The password field is offered only under forms authentication and is hidden in every
            // other mode.
            this.PersonInfoItemsUC.ShowPassword = BL.Instance.AppSettings.AuthenticationMode == System.Web.Configuration.AuthenticationMode.Forms;
        }

        protected FilterBase entityForm_CreateFilter()
        {
            return new PersonFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, Common.Controls.CreateEntityEventArgs e)
        {
            // Only a bind to a new record gets a fresh Person; all other cases return null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;
            return new Person();
        }

        protected Common.BusinessLayers.IBL entityForm_CreateBL()
        {
            return BL.Instance.Person;
        }

        protected void entityForm_AfterBinding(object sender, Common.Controls.EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                // This runs after each bind to items and fills both the role dropdown and the
                // grid. The grid fill reads the entity id with .Value, so it needs a person that
                // already has an id.
                this._personRole_fillNew();
            }
        }

        protected void undelete_Click(object sender, EventArgs e)
        {
            int? entityId = this.entityForm.GetEntityId();
            // A restore is attempted only for an existing record that is currently marked deleted.
            // Any exception thrown inside the try block is caught and shown in the info panel.
            if (entityId != null && this.entityForm.GetEntityIsDeleted())
            {
                try
                {
                    BL.Instance.Person.UnDelete(entityId.Value);
                    this.RunScriptFunction("PersonDetail_Page_Load"); //pred SetNextRequestSuccess protoze updatuje informace, kvuli skriptu tak by to nastudelo vzdy

                    this.SetNextRequestSuccess(Localize.msgMsgInfo_RecordRestored);

                    this.RedirectToPage("PersonDetail.aspx?Id=" + entityId.Value);
                }
                catch (System.Exception ex)
                {
                    this.InfoPanel.SetError(ex);
                }
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            this.SetTitle(Localize.Person + ": " + this.PersonInfoItemsUC.FullName);

            base.OnPreRender(e);

            int? perId = this.entityForm.GetEntityId();
            bool isExist = perId != null;

            this.giRoles.Visible = isExist && BL.Instance.AppSettings.AssignRoleToUser;

            // Edit rights need both the EnableCreateUsers setting and the admin right; with either
            // one missing, the new, save, delete and add-role buttons stay hidden.
            bool isAdmin = BL.Instance.AppSettings.EnableCreateUsers && BL.Instance.Right.IsUserAdmin();

            this.newButton.Visible = isAdmin;
            // Save is shown to an admin for a new person, or for an existing person not marked
            // deleted, and delete and add-role follow it. Example: an admin viewing a deleted
            // person sees no Save, Delete or add-role, but does see Undelete, whose visibility
            // does not depend on admin rights.
            this.saveButton.Visible = isAdmin && (!isExist || (isExist && !this.entityForm.GetEntityIsDeleted()));
            this.deleteButton.Visible = this.saveButton.Visible;
            this.addNewRole.Visible = this.saveButton.Visible;

            this.dnPerson.PersonId = perId;
            this.dnPerson.PersonFullName = this.PersonInfoItemsUC.FullName;
            
            this.undeleteButton.Visible = perId != null && this.entityForm.GetEntityIsDeleted();

            // For an existing person, the account becomes read-only and the access-log link
            // searches by that account.
            if (perId != null)
            {
                this.PersonInfoItemsUC.SetAccountAsReadOnly();
                this.userAccessLogButton.NavigateUrl = "Log/UserAccessLogWeb.aspx?Search=" + this.PersonInfoItemsUC.GetPerson().Account;
            }
            this.userAccessLogButton.Visible = perId != null;

            // For a new person, the id part of both links is left empty.
            this.userUsedReportButton.NavigateUrl = "Log/UserUsedReport.aspx?perId=" + (isExist ? perId.Value.ToString() : string.Empty);
            this.personDeputiesButton.NavigateUrl = "PersonDeputyDetail.aspx?PersonId=" + (isExist ? perId.Value.ToString() : string.Empty);
            this.personDeputiesButton.Visible = AppObject.EnablePersonDeputies;

            this.RunScriptFunction("PersonDetail_OnPreRender");
            AppObject.SetLastShowObjectId(LastShowObjectType.Person, perId);
        }


        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // The entity id is read with .Value, which relies on the save having given the person
            // an id. The default page is stored through the person-setting layer.
            BL.Instance.PersonSetting.SaveDefaultPage(this.entityForm.GetEntityId().Value, this.PersonInfoItemsUC.DefaultPageId);

            AppObject.SetLastShowObjectId(LastShowObjectType.Person, entityForm.GetEntityId());

            this.RunScriptFunction("PersonSaveSuccess");
        }


        /************PERSON ROLE***************/

        private void _personRole_fillNew()
        {
            // All roles are gathered into a RoleList and sorted by name for the dropdown, and then
            // the grid of the person's current roles is refreshed.
            RoleList roles = new RoleList();
            roles.AddRange(BL.Instance.Role.GetAll());
            roles.SortByName();
            this.newRole.FillItems(roles);
            this._personRole_fillGridView();
        }

        private void _personRole_fillGridView()
        {
            int personId = this.entityForm.GetEntityId().Value;

            this.gvRoles.DataSource = BL.Instance.PersonRole.GetAll().GetByPersonId(personId);
            this.gvRoles.DataBind();
        }

        protected void addNewRole_Click(object sender, EventArgs e)
        {
            // Nothing happens unless role assignment is enabled and a role is chosen. After a role
            // is added, the grid is reloaded and the dropdown selection is cleared. Only an
            // ApplicationException is caught and shown; any other exception propagates.
            if (BL.Instance.AppSettings.AssignRoleToUser && this.newRole.IsAnySelected)
            {
                try
                {
                    int personId = this.entityForm.GetEntityId().Value;
                    BL.Instance.PersonRole.AddRole(personId, this.newRole.SelectedId.Value);
                    this._personRole_fillGridView();

                    this.newRole.SetData(null);
                }
                catch (ApplicationException ex)
                {
                    this.InfoPanel.SetError(ex);
                }
            }
        }

        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            if (BL.Instance.AppSettings.AssignRoleToUser)
            {
                try
                {
                    // The row's data key is cast to int and used as the PersonRole id. Deletion is
                    // skipped entirely when role assignment is disabled, and only an
                    // ApplicationException is shown in the info panel.
                    int personRoleId = (int)this.gvRoles.DataKeys[e.RowIndex].Value;
                    
                    BL.Instance.PersonRole.Delete(personRoleId);
                    this._personRole_fillGridView();

                }
                catch (ApplicationException ex)
                {
                    this.InfoPanel.SetError(ex);
                }
            }
        }
    }
}
