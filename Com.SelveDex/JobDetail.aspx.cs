/*
 * Code-behind for a job detail page that displays, edits and saves a single job through an entity
 * form backed by the job business layer. On the first request the page loads the job's role
 * assignments into ViewState. Later postbacks add and remove rows in that ViewState list, and the
 * save handler passes it to the business layer along with the job entity. When a user-rights check
 * on the job succeeds, a flag set during load makes the form read-only, hides the action buttons
 * in pre-render and stops the save.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Constants;

namespace Com.SelveDex
{
    public partial class JobDetail : PageBase
    {
        /// <summary>
        /// Set in Page_Load and read by OnPreRender and entityForm_SaveEntity; stays false for a
        /// new job with no id.
        /// </summary>
        private bool IsOperationNotAllowed = false;

        #region Events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The lists are filled on every request in OnInit, before view state is restored, so
            // the selected values come back after a postback.
            FrequencyType.FillItems(BL.Instance.Job.GetAllFrequencyType());
            FrequencyMonthDayInMonth.FillItems(BL.Instance.Job.GetAllFrequencyMonthDayInMonth());

            // Role data is loaded only on the first request; on postbacks the role list comes back
            // from ViewState.
            if (!IsPostBack)
            {
                FillNewRole();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!CheckBLUser(null))
            {
                int? id = entityForm.GetEntityId();
                // The flag takes the result of HaveUserRightByJob for ShowLog, but only when
                // CheckBLUser(null) returns false and the form has an entity id.
                IsOperationNotAllowed = (id == null) ? false : BL.Instance.Right.HaveUserRightByJob((int)id, JobRoleOperation.ShowLog);

                if (IsOperationNotAllowed)
                {
                    OvredeBLUser();
                }
            }
        }

        protected FilterBase entityForm_CreateFilter()
        {
            return new JobFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Returns null for every creation type other than BindToNewEntity.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
            {
                return null;
            }

            return new Job();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Job;
        }

        protected override void OnPreRender(EventArgs e)
        {
            SetTitle2Text(ControllerResources.JobTitle + " '" + Name.GetDataAsString());
            base.OnPreRender(e);

            GroupDailyControl();
            int? entityId = entityForm.GetEntityId();



            // Example: with no id, save shows and delete hides; with an id on a deleted entity,
            // both hide; with an id on a live entity, both show.
            saveButton.Visible = !entityId.HasValue || !entityForm.GetEntityIsDeleted();
            deleteButton.Visible = entityId.HasValue && !entityForm.GetEntityIsDeleted();

            tdCode.Visible = entityId.HasValue;
            if (entityId.HasValue)
            {
                string id = entityId.Value.ToString();
                // The current raw URL is URL-encoded and passed along with the entity code type
                // and id.
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.Job, id, HttpUtility.UrlEncode(Request.RawUrl));
            }


            Code.ReadOnly = entityId.HasValue;
            tbObjRef.ObjectId = entityId;

            dnJob.JobId = entityId;
            dnJob.JobName = Name.GetDataAsString();

            hist.Visible = entityId.HasValue;
            steps.Visible = entityId.HasValue;
            if (hist.Visible)
            {
                hist.NavigateUrl = PageUrl.JobRuns + "?" + QueryStringConstants.JobId + "=" + entityId.Value.ToString();
                steps.NavigateUrl = PageUrl.JobLog + "?" + QueryStringConstants.JobId + "=" + entityId.Value.ToString();
            }

            // timeplan objekty
            aTimePlan.HRef = PageUrl.JobTimePlanList + (entityId.HasValue ? ("?" + QueryStringConstants.JobId + "=" + entityId.Value) : string.Empty);

            // Runs after the visibility settings above, so it overrides them when the flag is set.
            if ( IsOperationNotAllowed )
            {
                // zakazeme pouze pro zobraz, pro ostatni to uz jde v BL zakazat,
                // protoze BL vraci jen zobrazit atd ... a to zde neni zname
                entityForm.ReadOnly = true;

                newButton.Visible = false;
                saveButton.Visible = false;
                deleteButton.Visible = false;
            }

            AppObject.SetLastShowObjectId(LastShowObjectType.Job, entityId);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            AppObject.SetLastShowObjectId(LastShowObjectType.Job, entityForm.GetEntityId()); // protoze tabulka se timto ridi, je tez ulozena v session Message
        }

        protected void FrequencyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GroupDailyControl();
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                // zde vymenim nalezeny status za naky text
                Job job = ((Job)e.Entity);

                // A null status shows as an empty string; otherwise the business layer turns the
                // status value into text.
                LastResultStatus.SetData(job.LastResultStatus == null ? string.Empty : BL.Instance.Job.GetJobResultStatusAsString((JobResultStatus)job.LastResultStatus));
                GroupDailyControl();

                // Rebinding the entity reloads the role list from the business layer, which
                // discards any unsaved role edits kept in ViewState.
                FillNewRole();
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            if (!IsOperationNotAllowed)
            {
                // Roles are saved together with the entity; when the flag is set, neither the job
                // nor its roles are written.
                BL.Instance.Job.Save(null, e.Entity, GetJobRolesFormViewState());
            }
        }

        private void GroupDailyControl()
        {
            // Only one of these flags can be true, because they all compare the same SelectedId.
            // For example, OneTime shows only tr1, AfterStartApplication shows only tr4, and Daily
            // shows trDay and tr1 to tr4.
            bool daily = FrequencyType.SelectedId == (int)JobFrequencyType.Daily;
            bool monthly = FrequencyType.SelectedId == (int)JobFrequencyType.Monthly;
            bool once = FrequencyType.SelectedId == (int)JobFrequencyType.OneTime;
            bool cylic = FrequencyType.SelectedId == (int)JobFrequencyType.AfterStartApplication;

            trDay.Visible = daily;
            trMonth.Visible = monthly;

            tr1.Visible = daily || monthly || once;
            tr2.Visible = daily || monthly;
            tr3.Visible = daily || monthly;
            tr4.Visible = daily || monthly || cylic;
        }

        #endregion
        #region JobRoles

        private JobRoleList GetJobRolesFormViewState()
        {
            // If the list is missing, an empty one is created and stored first, so items added to
            // the returned object end up in ViewState.
            JobRoleList list = (JobRoleList)ViewState["jobrole"];
            if (list == null)
            {
                SetJobRolesFormViewState(list = new JobRoleList());
            }
            return list;
        }

        private void SetJobRolesFormViewState(JobRoleList list)
        {
            ViewState["jobrole"] = list;
        }

        private void FillNewRole()
        {
            newRole.FillItems(BL.Instance.Role.GetAll());
            int? entityId = entityForm.GetEntityId();
            
            if (entityId != null) // v pripade new mi to shodi
            {
                // Only existing jobs have roles to load; for a new job the current ViewState list
                // is kept.
                SetJobRolesFormViewState(BL.Instance.JobRole.GetAll(null).GetByJobId((int)entityForm.GetEntityId()));
            }

            FillGV();
        }

        private void FillGV()
        {
            gvRoles.DataSource = GetJobRolesFormViewState();
            gvRoles.DataBind();
        }

        protected void addNewRole_Click(object sender, EventArgs e)
        {
            // Validity is reset on all form controls before the role checks run.
            entityForm.SetValidForAllControls();

            // A role must be selected and at least one operation must be ticked.
            if (newRole.IsAnySelected && (chbOperShowLog.Checked || chbOperRun.Checked))
            {
                try
                {
                    Role rl = BL.Instance.Role.GetById(newRole.SelectedId);
                    if (chbOperShowLog.Checked)
                    {
                        // New rows get the id -1. Ticking both boxes adds two rows for the same
                        // role, one for each operation.
                        GetJobRolesFormViewState().Add(-1, (int)newRole.SelectedId, newRole.SelectedText, Common.Entities.JobRoleOperation.ShowLog, rl.Enabled);
                    }
                    if (chbOperRun.Checked)
                    {
                        GetJobRolesFormViewState().Add(-1, (int)newRole.SelectedId, newRole.SelectedText, Common.Entities.JobRoleOperation.Run, rl.Enabled);
                    }
                    FillGV();
                    // Clears the role selection after the rows have been added.
                    newRole.SetData(null);
                }
                catch (ApplicationException eee)
                {
                    InfoPanel.SetError(eee);
                }
            }
            else
            {
                InfoPanel.SetError(ControllerResources.JobNoRoleOrOperationSelected);
            }
        }

        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                JobRole jr = (JobRole)e.Row.DataItem;

                // Rows whose role is disabled are shown in italics.
                if (jr.Enabled == false)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }
            }
        }

        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The row's data key is used as the id and removed from the ViewState list, then
                // the grid is rebound from that list.
                int jobRoleId = (int)gvRoles.DataKeys[e.RowIndex].Value;
                GetJobRolesFormViewState().RemoveById(jobRoleId);

                FillGV();
            }
            catch (ApplicationException eee)
            {
                InfoPanel.SetError(eee);
            }
        }
        #endregion

    }
}
