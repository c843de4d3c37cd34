/*
 * Provides the Web Forms page that shows and edits one workflow sequence of a model, together with
 * the roles allowed per operation and the list of its versions. The EntityForm control drives
 * loading and saving: it calls back into this page for the filter, a new entity and the business
 * layer, and this page adjusts controls in its binding and save handlers. Role assignments are
 * kept in view state under "PageRoleList" across postbacks and are handed to the business layer
 * together with the entity on save. On every pre-render of a saved record the version grid is
 * reloaded, so grid commands do not rebind it themselves. Navigation URLs of the toolbar buttons
 * are rebuilt from the current model id by CheckSetActive.
 */
namespace Com.SelveDex
{
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Represents the web page of workflow detail.
    /// </summary>  
    public class WFSeqDetail : PageBase
    {
        /// <summary>
        /// Control fields declared in the page markup; ASP.NET assigns them by matching their ids.
        /// </summary>
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected ToolbarButton tbDupl;
        protected DnModel dnModel;
        protected DnWFSeq dnWFSeq;
        protected ObjectReferenceButton tbObjRef;
        protected EntityForm entityForm;
        protected TabControl t1;
        protected TabPage tp1;
        protected GroupItem GroupItem1;
        protected TitleItem tModelId;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        /// <summary>
        /// Cell holding the code-change link; OnPreRender shows it only for a record that already
        /// has an id.
        /// </summary>
        protected HtmlTableCell tdCode;
        protected HtmlAnchor codeChange;
        protected HtmlImage codeChangeImg;
        protected TitleItem tName;
        protected TextItem Name;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tStartRestriction;
        protected DropDownItem StartRestriction;
        protected AuditItem AuditItemUC1;
        protected TabPage TabPage1;
        protected GroupItem giAccessEnable;
        protected TitleItem tEnableWebServices;
        protected CheckboxItem EnableWebServices;
        protected GroupItem giRoles;
        protected Localize locRoles;
        protected DropDownItem newRole;
        protected Localize locOper;
        /// <summary>
        /// Each checked box makes addNewRole_Click add one separate role entry for that operation.
        /// </summary>
        protected System.Web.UI.WebControls.CheckBox chbOperShow;
        protected System.Web.UI.WebControls.CheckBox chbOperRun;
        protected System.Web.UI.WebControls.CheckBox chbOperManage;
        protected System.Web.UI.WebControls.Button addNewRole;
        /// <summary>
        /// Bound to the role list kept in view state, not read from the database on each bind.
        /// </summary>
        protected GridViewFce gvRoles;
        protected Localize Localize1;
        protected TabPage tpVersion;
        protected ToolbarButton newVersion;
        protected ToolbarButton calcCount;
        /// <summary>
        /// Columns are addressed by position: columns 1 to 5 are shown by calcCount_Click, and
        /// cells 10 and 11 hold the delete and active buttons used in gvVersion_RowDataBound.
        /// </summary>
        protected GridViewFce gvVersion;

        /// <summary>
        /// See <see cref="PageBase.OnInit"/>.
        /// </summary>
        /// <param name="e">The event data. </param>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            // Passes a null model id before the drop-downs are filled; later the loaded or
            // selected model id is passed the same way.
            PageBase.SetToBL((int?)null);

            // Filled during Init so the items exist before posted data restores the user's
            // selection; only models whose ids come from GetInstanceIds are offered, sorted by
            // name.
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.GetInstanceIds(), true).SortByName());
            this.StartRestriction.FillItems(BL.Instance.WorkFlowSeq.GetAllStartRestriction());
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Runs on every request so the toolbar links follow the model that is current at load
            // time.
            this.CheckSetActive();

            if (this.IsPostBack)
            {
                if (this.ModelId.IsAnySelected)
                {
                    // The delete button returns to the model's list, e.g. selected model 7 gives
                    // "Default.aspx?id=7".
                    this.deleteButton.NavigateBackUrl = "Default.aspx?id=" + this.ModelId.SelectedId.Value;
                }
            }
            else
            {
                // On the first request a new record defaults to enabled, and a "model" query value
                // preselects that model and loads its role options; a value not among the items is
                // ignored.
                this.Enabled.SetData(true);
                string id = this.Request.QueryString["model"];
                if (!string.IsNullOrEmpty(id) && this.ModelId.ExistValue(id))
                {
                    this.ModelId.SelectedValue = id;
                    this.ModelId_SelectedIndexChanged();
                }
            }
        }

        /// <summary>
        /// Grid view row data bound.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (!this.DesignMode)
                {
                    // The grid's data source is the role list, so each data item is a
                    // WorkflowSeqRole.
                    WorkflowSeqRole item = (WorkflowSeqRole)e.Row.DataItem;
                    if (item.Enabled == false)
                    {
                        // Roles whose Enabled flag is false are rendered in italics.
                        e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                    }
                }
            }
        }

        /// <summary>
        /// Grid View Row Delete.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The data key is the role id; the entry is removed from the view-state list only,
                // and the stored roles change when the form is saved with that list.
                int roleId = (int)this.gvRoles.DataKeys[e.RowIndex].Value;

                this.GetRoleList().RemoveById(roleId, false);
                this.FillRoles();
            }
            catch (System.ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Fill grid view versions.
        /// </summary>
        /// <param name="workflowSeqId">Workflow seq ID.</param>
        private void FillVersions(int workflowSeqId)
        {
            // Hands the grid the version id stored by the Copy or new-version handlers, then
            // clears it so it is passed on only for this one render.
            this.gvVersion.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.WorkflowSeqVersion);
            AppObject.SetLastShowObjectId(LastShowObjectType.WorkflowSeqVersion, null);

            // GetShowCount stays false until calcCount_Click sets it, and the flag is passed
            // through to the query.
            var list = BL.Instance.WorkFlowSeq.GetVersionByWorkflowSeqId(workflowSeqId, this.GetShowCount());
            this.gvVersion.DataSource = list;
            this.gvVersion.DataBind();

            // The count button appears only when at least one version is listed.
            this.calcCount.Visible = list != null && list.Count > 0;
        }

        /// <summary>
        /// Grid view row data bound.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void gvVersion_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                WorkflowSeqVersion version = (WorkflowSeqVersion)e.Row.DataItem;

                // The casts depend on the markup column order; the confirmation text is placed
                // inside a single-quoted script string.
                ImageButton delete = (ImageButton)e.Row.Cells[10].Controls[0];
                delete.ToolTip = Resources.ToolbarTooltips.DeleteEntity;
                delete.OnClientClick = "return confirm('" + Resources.Validation.CANNOT_from_DELETE + "');";

                ImageButton active = (ImageButton)e.Row.Cells[11].Controls[0];
                // The state image shows whether this version is the actual one.
                active.ImageUrl = version.IsActual ? "~/Images/stateOn.gif" : "~/Images/stateOff.gif";
                active.OnClientClick = "return confirm('" + Resources.Validation.ACTIVE_VERSION_CONFIRM + "');";
            }
        }

        /// <summary>
        /// Grid view row command.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void gvVersion_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            try
            {
                // The command argument carries the row index as a string; command names other than
                // Active and Copy fall through without action here.
                int rowIndex = int.Parse((string)e.CommandArgument);
                int versionId = (int)this.gvVersion.DataKeys[rowIndex].Value;
                if (e.CommandName == "Active")
                {
                    BL.Instance.WorkFlowSeq.ChangeActualVersion(versionId);
                    this.InfoPanel.SetSuccess(Resources.Validation.ACTIVE_VERSION);
                }
                else if (e.CommandName == "Copy")
                {
                    // The new version's id is stored so the following FillVersions passes it to
                    // the grid.
                    var newVersionId = BL.Instance.WorkFlowSeq.CreateDupliciteVersion(versionId);
                    AppObject.SetLastShowObjectId(LastShowObjectType.WorkflowSeqVersion, newVersionId);
                    this.InfoPanel.SetSuccess(Resources.Validation.DUPLICATE_VERSION);
                }
            }
            catch (System.ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Grid View Row Delete
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void gvVersion_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                int versionId = (int)this.gvVersion.DataKeys[e.RowIndex].Value;
                // No rebind here: OnPreRender runs after this handler and reloads the versions, so
                // the deleted row disappears there.
                BL.Instance.WorkFlowSeq.DeleteVersion(versionId);
            }
            catch (System.ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Workflow Entity Form Create Filter.
        /// </summary>
        /// <returns>See <see cref="EntityForm.CreateFilter"/>.</returns>
        protected FilterBase entityForm_CreateFilter()
        {
            return new WorkflowSeqFilter();
        }

        /// <summary>
        /// Workflow Entity Form Create Entity.
        /// </summary>
        /// <param name="sender">See <see cref="EntityForm.CreateEntityEventHandler"/>.</param>
        /// <param name="e">See <see cref="EntityForm.CreateEntityEventHandler"/>.</param>
        /// <returns>See <see cref="EntityForm.CreateEntityEventHandler"/>.</returns>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only a bind to a new entity gets a fresh WorkflowSeq; every other create type
            // returns null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
            {
                return null;
            }

            return new WorkflowSeq();
        }

        /// <summary>
        /// Workflow Entity Form Create BL.
        /// </summary>
        /// <returns>See <see cref="EntityForm.CreateBL"/>.</returns>
        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.WorkFlowSeq;
        }

        /// <summary>
        /// Workflow Entity Form Before Binding.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // Before entity values are written into the controls, the entity's model id is passed
            // to SetToBL.
            if (e.BindType == BindType.ToItems)
            {
                WorkflowSeq entity = (WorkflowSeq)e.Entity;
                PageBase.SetToBL(entity.ModelId);
            }
        }

        /// <summary>
        /// Workflow Entity Form After Binding.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // After controls are copied into the entity only the navigation URLs are refreshed.
            if (e.BindType == BindType.ToEntity)
            {
                this.CheckSetActive();
                return;
            }

            // After loading a record, shows the missing-version note and reloads the model's
            // roles; for a saved record that replaces the view-state role list with the stored
            // one.
            if (e.BindType == BindType.ToItems)
            {
                WorkflowSeq entity = (WorkflowSeq)e.Entity;
                this.CheckSetActive(entity);
                this.ModelId_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Workflow Entity Form Save Entity.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            WorkflowSeq entity = (WorkflowSeq)e.Entity;
            // The entity and the current view-state role list are saved together in one call.
            BL.Instance.WorkFlowSeq.Save(entity, this.GetRoleList());
        }

        /// <summary>
        /// Workflow Page Pre Render.
        /// </summary>
        /// <param name="e">EventArgs.</param>
        protected override void OnPreRender(System.EventArgs e)
        {
            // The title is built from the Name control's current text before base pre-render runs.
            this.SetTitle(Resources.Labels.Workflow + ": " + this.Name.GetDataAsString());
            base.OnPreRender(e);

            // The entity id is null for a new record; it decides below which controls are
            // read-only or visible.
            var listId = this.entityForm.GetEntityId();
            this.tbObjRef.ObjectId = listId;

            if (listId.HasValue)
            {
                this.FillVersions(listId.Value);
            }

            // Once saved, model and code cannot be edited directly; code changes go through the
            // Codering link, and duplicate, delete and the versions tab appear only then.
            this.ModelId.ReadOnly = listId.HasValue;
            this.Code.ReadOnly = listId.HasValue;
            this.tdCode.Visible = listId.HasValue;
            this.tbDupl.Visible = listId.HasValue;
            this.deleteButton.Visible = listId.HasValue;

            if (listId.HasValue)
            {
                string id = listId.ToString();
                // E.g. record 15 links to the code page with id 15 and a back URL of
                // WFSeqDetail.aspx?id=15.
                this.codeChange.HRef = "Codering.aspx?td=WorkflowSeq&amp;id=" + id + "&amp;backUrl=WFSeqDetail.aspx?id=" + id;
            }

            // New versions are also hidden for a deleted record, matching the check in
            // newVersion_Click.
            this.newVersion.Visible = this.entityForm.GetEntityId().HasValue && !this.entityForm.GetEntityIsDeleted();
            this.tpVersion.Visible = listId.HasValue;

            // The navigation controls receive the model of the current drop-down selection and
            // this record's id and name.
            var model = BL.Instance.Model.GetById(this.ModelId.SelectedId);
            this.dnModel.Model = model;
            this.dnWFSeq.Model = model;
            this.dnWFSeq.WorkFlowSeqId = listId;
            this.dnWFSeq.WorkFlowSeqName = this.Name.GetDataAsString();

            AppObject.SetLastShowObjectId(LastShowObjectType.WorkflowSeq, listId);
        }

        /// <summary>
        /// ModelId_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void ModelId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A user change of model passes the new model id and clears the roles, which belonged
            // to the previous model, before reloading options.
            PageBase.SetToBL(this.ModelId.SelectedId);
            this.GetRoleList().Clear();
            this.ModelId_SelectedIndexChanged();
        }

        /// <summary>
        /// Workflow Entity Form After Save.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void entityForm_AfterSave(object sender, System.EventArgs e)
        {
            this.CheckSetActive();

            // Stores the saved record's id as the last shown workflow sequence.
            int? id = this.entityForm.GetEntityId().Value;
            AppObject.SetLastShowObjectId(LastShowObjectType.WorkflowSeq, id);
        }

        /// <summary>
        /// Check set active.
        /// </summary>
        private void CheckSetActive()
        {
            // A saved record takes its model from the drop-down; a new one reads "wf_id" from the
            // query string, looks up that Query and uses its ModelId.
            int? id = this.entityForm.GetEntityId();
            if (id.HasValue)
            {
                id = this.ModelId.SelectedId;
            }
            else
            {
                id = this.Request.QueryString.GetInt("wf_id");
                var query = BL.Instance.Query.GetById(id);
                id = query == null ? (int?)null : query.ModelId;
            }

            // When that gives no model, the "model" query value is used, e.g. ?model=4 gives a new
            // button of "WFSeqDetail.aspx?model=4" and a back link of "Default.aspx?id=4".
            if (!id.HasValue)
            {
                id = this.Request.QueryString.GetInt("model");
            }

            // With no model id found, the button URLs stay as they were.
            if (id.HasValue)
            {
                string strId = id.Value.ToString();

                this.backToListButton.NavigateUrl = "Default.aspx?id=" + strId;
                this.newButton.NavigateUrl = "WFSeqDetail.aspx?model=" + strId;
                this.saveButton.NavigateBackUrl = "Default.aspx?id=" + strId;
            }
        }

        private void CheckSetActive(WorkflowSeq entity)
        {
            // Warns only for a record that has no actual version and is not deleted.
            if (!entity.ActualWorkflowSeqVersionId.HasValue && !entity.IsDeleted)
            {
                this.InfoPanel.SetInfo(Resources.Validation.ACTIVE_WORKFLOW_NOTE);
            }
        }

        /// <summary>
        /// Duply model
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        protected void tbDupl_Click(object sender, EventArgs e)
        {
            try
            {
                // Duplicates the current record and reports the returned name; unlike the other
                // handlers this catches every exception type.
                string name = BL.Instance.WorkFlowSeq.DupliciteWorkflow(this.entityForm.GetEntityId().Value);
                this.InfoPanel.SetSuccess(string.Format(Resources.Validation.DUPLICATE_WORKFLOW, name));
            }
            catch (System.Exception ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Get role list.
        /// </summary>
        /// <returns>Workflow seq role list.</returns>
        private WorkflowSeqRoleList GetRoleList()
        {
            // The list lives in view state so unsaved role edits survive postbacks; a missing list
            // is created and stored at once so later changes go into the stored instance.
            WorkflowSeqRoleList roleList = (WorkflowSeqRoleList)ViewState["PageRoleList"];

            if (roleList == null)
            {
                this.SetRoleList(roleList = new WorkflowSeqRoleList());
            }

            return roleList;
        }

        /// <summary>
        /// Set role list
        /// </summary>
        /// <param name="roleList">Workflow seq role list.</param>
        private void SetRoleList(WorkflowSeqRoleList roleList)
        {
            ViewState["PageRoleList"] = roleList;
        }

        /// <summary>
        /// ModelId selected index changed.
        /// </summary>
        private void ModelId_SelectedIndexChanged()
        {   
            // With a model selected, the role choices come from that model; a saved record reloads
            // its roles from the database, while a new record keeps the roles already added in
            // view state.
            if (this.ModelId.IsAnySelected)
            {
                this.newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(this.ModelId.SelectedId.Value));
                if (this.entityForm.GetEntityId().HasValue)
                {
                    this.SetRoleList(BL.Instance.WorkflowSeqRole.GetAll(null).GetByWorkflowSeqId(this.entityForm.GetEntityId().Value));
                }
            }
            else
            {
                // Without a model there are no role choices and no roles.
                this.newRole.ClearItems();
                this.GetRoleList().Clear();
            }

            this.FillRoles();
        }

        /// <summary>Fill grid view role by role list.</summary>
        private void FillRoles()
        {
            this.gvRoles.DataSource = this.GetRoleList();
            this.gvRoles.DataBind();
        }

        /// <summary>
        /// Add new role button was click.
        /// </summary>
        protected void addNewRole_Click(object sender, System.EventArgs e)
        {
            this.entityForm.SetValidForAllControls();

            // A role and at least one operation are both required; either gap shows the same
            // message.
            bool validOpers = this.chbOperShow.Checked || this.chbOperRun.Checked || this.chbOperManage.Checked;
            if (!this.newRole.IsAnySelected || !validOpers)
            {
                this.InfoPanel.SetError(Resources.Validation.CHECK_AT_LEAST_ONE_OPERATION);
                return;
            }

            try
            {   
                // The chosen role must match exactly one model role of the selected model,
                // otherwise nothing is added.
                var modelRole = BL.Instance.ModelRole.GetAll().GetByModelId(this.ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);
                if (modelRole == null || modelRole.Count != 1)
                {
                    this.InfoPanel.SetError(Resources.Errors.ROLE_NOT_EXISTS);
                    return;
                }

                // Each checked operation adds its own entry with id -1; e.g. Show and Run checked
                // add two rows, each enabled only if both the model role and the role are enabled.
                if (this.chbOperShow.Checked)
                {
                    this.GetRoleList().Add(-1, this.newRole.SelectedId.Value, this.newRole.SelectedText, WorkflowSeqRoleOperation.Show, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                }

                if (this.chbOperRun.Checked)
                {
                    this.GetRoleList().Add(-1, this.newRole.SelectedId.Value, this.newRole.SelectedText, WorkflowSeqRoleOperation.Run, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                }

                if (this.chbOperManage.Checked)
                {
                    this.GetRoleList().Add(-1, this.newRole.SelectedId.Value, this.newRole.SelectedText, WorkflowSeqRoleOperation.Manage, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                }

                this.FillRoles();
                // Clears the role selection after the entries are added.
                this.newRole.SetData((int?)null);
            }
            catch (System.ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Click on new version.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void newVersion_Click(object sender, System.EventArgs e)
        {
            int? workflowSeqId = this.entityForm.GetEntityId();
            // Versions are created only for a saved record that is not deleted; otherwise the
            // click does nothing.
            if (workflowSeqId.HasValue && !this.entityForm.GetEntityIsDeleted())
            {
                try
                {
                    int newVersionId = BL.Instance.WorkFlowSeq.CreateNewVersion(workflowSeqId.Value, true);
                    // The new version's id is stored so the version grid receives it on this
                    // render.
                    AppObject.SetLastShowObjectId(LastShowObjectType.WorkflowSeqVersion, newVersionId);
                    this.InfoPanel.SetSuccess(Resources.Validation.NEW_VERSION);
                }
                catch (System.ApplicationException ex)
                {
                    this.InfoPanel.SetError(ex);
                }
            }
        }

        /// <summary>
        /// Calc version count click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        protected void calcCount_Click(object sender, System.EventArgs e)
        {
            // The flag is kept in view state so this and later renders load versions with counts,
            // and columns 1 to 5 show them.
            this.SetShowCount(true);
            this.gvVersion.Columns[1].Visible = true;
            this.gvVersion.Columns[2].Visible = true;
            this.gvVersion.Columns[3].Visible = true;
            this.gvVersion.Columns[4].Visible = true;
            this.gvVersion.Columns[5].Visible = true;
        }

        /// <summary>
        /// Get show count.
        /// </summary>
        /// <returns>Is need show count of objects</returns>
        private bool GetShowCount()
        {
            // A missing view-state value means counts are not requested.
            return (bool?)this.ViewState["PageShowCount"] ?? false;
        }

        /// <summary>
        /// Set show count.
        /// </summary>
        /// <param name="value">Show count</param>
        private void SetShowCount(bool value)
        {
            this.ViewState["PageShowCount"] = value;
        }
    }
}
