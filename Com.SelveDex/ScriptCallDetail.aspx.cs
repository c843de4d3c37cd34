/*
 * Edits one script call through entityForm, whose handlers on this page supply the filter, the new
 * entity and the business layer, and react before and after binding and saving. The selected model
 * drives the navigation URLs, the role drop-down and the breadcrumb controls, and changing it
 * clears the pending roles and reloads them. Roles are kept in a list stored in ViewState under a
 * single key, so grid additions and deletions survive postbacks and reach the store only on save,
 * together with the entity. The last shown script call id is recorded for the list page, which
 * reads it to highlight the row.
 */
using System;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class ScriptCallDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnScriptCall dnScriptCall;
        protected EntityForm entityForm;
        protected TabControl t1;
        protected TabPage tp1;
        protected GroupItem GroupItem1;
        protected TitleItem tModelId;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        protected System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        protected System.Web.UI.HtmlControls.HtmlImage codeChangeImg;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tForIntegration;
        protected CheckboxItem ForIntegration;
        protected TitleItem tEnableCallByHttp;
        protected CheckboxItem EnableCallByHttp;
        protected TitleItem tEnableCallByWebService;
        protected CheckboxItem EnableCallByWebService;
        protected TrItem trHttpUrl;
        protected TitleItem thttpUrl;
        protected LabelItem httpUrl;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tScript;
        protected TextItem Script;
        protected AuditItem AuditItemUC1;
        protected TabPage TabPage1;
        protected GroupItem giRoles;
        protected System.Web.UI.WebControls.Localize locRole;
        protected DropDownItem newRole;
        protected System.Web.UI.WebControls.Localize locOperace;
        protected System.Web.UI.WebControls.CheckBox chbOperRun;
        protected System.Web.UI.WebControls.Button addNewRole;
        protected GridViewFce gvRoles;
        protected System.Web.UI.WebControls.Localize locTip;

        /// <summary>
        /// The model drop-down is filled in OnInit, limited to CustomSettings.ModelIds and sorted
        /// by name, so its items exist before view state and posted values are applied and a posted
        /// selection can be matched.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            SetModelIdToPage(null);
            ModelId.FillItems(
                BL.Instance.Model.GetAll().GetByIds(CustomSettings.ModelIds, true).SortByName()
            );
        }
        /// <summary>
        /// Navigation URLs are recomputed on every request. On a postback the delete button returns
        /// to the list of the selected model. On the first load a ModelId query value is selected
        /// only if it is among the filled items, and roles are then loaded for it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            SetModelIdToPage();

            if (IsPostBack)
            {
                if (ModelId.IsAnySelected)
                {
                    // For example, with model 5 selected the delete button goes back to
                    // PageUrlScriptCallList followed by "5".
                    deleteButton.NavigateBackUrl = PageUrlScriptCallList + ModelId.SelectedId.Value;
                }
            }
            else
            {
                var entityFormId = Request.QueryString[UrlParams.ModelId];
                if (!string.IsNullOrEmpty(entityFormId) && ModelId.ExistValue(entityFormId))
                {
                    ModelId.SelectedValue = entityFormId;
                    BindingScriptCallRoleListAndNewRoles();
                }
            }
        }

        protected FilterBase entityForm_CreateFilter()
        {
            return new ScriptCallFilter();
        }

        /// <summary>
        /// A new ScriptCall is supplied only when binding to a new entity; every other creation
        /// type gets null.
        /// </summary>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
            {
                return null;
            }
            return new ScriptCall();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.ScriptCall;
        }

        /// <summary>
        /// Before the entity's values go into the controls, its ModelId is passed on so the page
        /// reflects the loaded entity's model.
        /// </summary>
        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                var scriptCall = (ScriptCall)e.Entity;

                SetModelIdToPage(scriptCall.ModelId); 
            }
        }

        /// <summary>
        /// After controls are read into the entity, navigation is recomputed. After the entity is
        /// shown in the controls, roles are reloaded for the selected model.
        /// </summary>
        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToEntity)
            {
                SetModelIdToPage();
                return;
            }

            if (e.BindType == BindType.ToItems)
            {
                BindingScriptCallRoleListAndNewRoles();
            }
        }

        /// <summary>
        /// This runs after the postback events, so the state set here reflects whether the entity
        /// has an id now, including one assigned by a save in this request. A saved script call
        /// gets read-only model and code, the code-change link, the HTTP URL row and the delete
        /// button. A new one gets none of these.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            SetPageTitle(PageScriptCall.ScriptCall + "ScriptCallDetail.id = " + Code.GetDataAsString());

            base.OnPreRender(e);

            
            var scriptCallId = entityForm.GetEntityId();
            ModelId.ReadOnly = scriptCallId.HasValue;
            Code.ReadOnly = scriptCallId.HasValue;
            tdCode.Visible = scriptCallId.HasValue;
            trHttpUrl.Visible = scriptCallId.HasValue;
            // The HTTP URL shown is EW.PageScriptLoading with the script call code appended.
            httpUrl.Text = EW.PageScriptLoading + Code.GetDataAsString();
            deleteButton.Visible = scriptCallId.HasValue;

            if (scriptCallId.HasValue)
            {
                codeChange.HRef = "~/PageFrame.aspx?url=ScriptCalls/ScriptCall.aspx&entityid=" + scriptCallId + "&modelid=" + scriptCallId;
            }

            // The breadcrumb controls receive a model only when one is selected.
            if (ModelId.IsAnySelected)
            {
                Model model = BL.Instance.Model.GetById(ModelId.SelectedId);

                dnModel.Model = model;

                dnScriptCall.Model = model;
                dnScriptCall.ScriptCallId = scriptCallId;
                dnScriptCall.ScriptCallName = Code.GetDataAsString();
            }

            // The id is null for an unsaved entity, which clears the recorded last shown script
            // call.
            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptCall, scriptCallId);
        }

        /// <summary>
        /// Roles belong to a model, so the pending list is cleared before rebinding. A saved script
        /// call then reloads its stored roles, while a new one stays empty.
        /// </summary>
        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetModelIdToPage(ModelId.SelectedId);
            GetScriptCallRoleList().Clear();
            BindingScriptCallRoleListAndNewRoles();
        }

        /// <summary>
        /// The entity and the pending role list are passed to the business layer in one call.
        /// </summary>
        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            BL.Instance.ScriptCall.Save(e.Entity, GetScriptCallRoleList());
        }
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            SetModelIdToPage();

            int? lastSaveId = entityForm.GetEntityId().Value;
            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptCall, lastSaveId);
        }

        /// <summary>
        /// The model id is resolved in order. A saved entity uses the drop-down selection.
        /// Otherwise the EntityId query value is looked up and its script call's ModelId is taken,
        /// giving null if nothing is found. If still null, the ModelId query value is used. For
        /// example, with 3 resolved, back-to-list goes to PageUrlScriptCallList + "3", new goes to
        /// PageUrlScriptCall + "3", and save returns to the same list. If nothing resolves, the
        /// URLs are left as they were.
        /// </summary>
        private void SetModelIdToPage()
        {
            int? entityId = entityForm.GetEntityId();

            if (entityId.HasValue)
            {
                entityId = ModelId.SelectedId;
            }
            else
            {
                entityId = Request.QueryString.GetInt(UrlParams.EntityId);
                entityId = BL.Instance.ScriptCall.GetById(entityId)?.ModelId;
            }

            if (entityId == null)
            {
                entityId = Request.QueryString.GetInt(UrlParams.ModelId);
            }

            if (entityId != null)
            {
                string txt = entityId.Value.ToString();

                backToListButton.NavigateUrl = PageUrlScriptCallList + txt;

                newButton.NavigateUrl = PageUrlScriptCall + txt;
                saveButton.NavigateBackUrl = backToListButton.NavigateUrl;
            }
        }

        #region Role

        /// <summary>
        /// The list is created empty and stored on first access, so callers never receive null.
        /// Because the same instance stays in ViewState for the request, Add, Clear and RemoveById
        /// on it are persisted without calling the setter. Being kept in ViewState,
        /// ScriptCallRoleList must be serializable.
        /// </summary>
        private ScriptCallRoleList GetScriptCallRoleList()
        {
            var roles = (ScriptCallRoleList)ViewState["_ROLE"];

            if (roles == null)
            {
                SetScriptCallRoleList(roles = new ScriptCallRoleList());
            }

            return roles;
        }

        private void SetScriptCallRoleList(ScriptCallRoleList roles)
        {
            ViewState["_ROLE"] = roles;
        }

        /// <summary>
        /// With a model selected, newRole is filled with that model's roles. For a saved script
        /// call, the role list is replaced by the stored roles, discarding unsaved edits; a new one
        /// keeps its pending list. With no model, both the drop-down and the list are emptied. The
        /// grid is rebound in every case.
        /// </summary>
        private void BindingScriptCallRoleListAndNewRoles()
        {
            if (ModelId.IsAnySelected)
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value));

                int? scriptCallId = entityForm.GetEntityId();

                if (scriptCallId.HasValue)
                {
                    SetScriptCallRoleList(BL.Instance.ScriptCallRole.GetAll().GetByScriptCallId(entityForm.GetEntityId().Value));
                }
            }
            else
            {
                newRole.ClearItems();
                GetScriptCallRoleList().Clear();
            }

            BindingData();
        }

        private void BindingData()
        {
            gvRoles.DataSource = GetScriptCallRoleList();
            gvRoles.DataBind();
        }

        /// <summary>
        /// A role is added only when a role is selected and Run is checked. The role must match
        /// exactly one model-role of the selected model; otherwise an error is shown and nothing is
        /// added.
        /// </summary>
        protected void addNewRole_Click(object sender, EventArgs e)
        {
            entityForm.SetValidForAllControls();

            if (newRole.IsAnySelected && chbOperRun.Checked)
            {
                try
                {
                    var modelRoles = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);

                    if (modelRoles == null || modelRoles.Count != 1)
                    {
                        InfoPanel.SetError(BasicMessages.InvalidSituation);
                        return;
                    }

                    if (chbOperRun.Checked)
                    {
                        // The added entry is enabled only when both the model-role and the role
                        // itself are enabled. For example, an enabled model-role whose role is
                        // disabled gives a disabled entry, which the grid shows in italics.
                        GetScriptCallRoleList().Add(
                            -1,
                            newRole.SelectedId.Value,
                            newRole.SelectedText,
                            ScriptCallRoleOperation.Run,
                            modelRoles[0].Enabled && modelRoles[0].RoleEnabled
                        );
                    }
                    
                    // After adding, the grid is rebound and the role and Run inputs are reset for
                    // the next entry.
                    BindingData();
                    newRole.SetData(null);
                    chbOperRun.Checked = false;
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
            else
            {
                InfoPanel.SetError(PageScriptCall.YouShouldSelectRoleAndOperation);
            }
        }

        /// <summary>
        /// Disabled roles are shown in italics, based on the Enabled flag set when the entry was
        /// added or loaded.
        /// </summary>
        protected void gvRoles_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow && !DesignMode)
            {
                var scriptCallRole = (ScriptCallRole)e.Row.DataItem;

                if (!scriptCallRole.Enabled)
                {
                    e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.FontStyle, "italic");
                }
            }
        }

        /// <summary>
        /// The role is found by the grid's data key for the row and removed only from the ViewState
        /// list. The store changes on save.
        /// </summary>
        protected void gvRoles_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
            try
            {
                var dataKeyID = (Int32)gvRoles.DataKeys[e.RowIndex].Value;
                GetScriptCallRoleList().RemoveById(dataKeyID, false);
                BindingData();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }
        #endregion

    }
}
