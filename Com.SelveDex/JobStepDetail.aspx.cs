/*
 * Edits one step of a job. The page finds the owning job from the query string, fills the lookup
 * dropdowns, and lets the entity form bind, save and delete a JobStep through the JobStep business
 * layer. LoadJob must run at the start of Page_Load, because the navigation URLs, the save handler
 * and OnPreRender all read the job field it sets. Which type-specific row is shown is decided in
 * LoadForm, which runs on the first request, after the form binds an entity to its items, and
 * whenever the Type dropdown changes. OnPreRender and the save handler record the step id as last
 * shown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public class JobStepDetail : PageBase
    {
        /// <summary>
        /// Owning job, set by LoadJob from the step or the query string; later handlers on the page
        /// read it without a null check.
        /// </summary>
        private Job job;

        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnJob dnJob;
        protected DnJobStep dnJobStep;
        protected EntityForm entityForm;
        protected GroupItem GroupItem1;
        protected TitleItem tName;
        protected TextItem Name;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tType;
        protected DropDownItem Type;
        protected TrItem trExport;
        protected TitleItem tRunExportId;
        protected DropDownItem RunExportId;
        protected TrItem trImport;
        protected TitleItem tRunImportId;
        protected DropDownItem RunImportId;
        protected TrItem trJob;
        protected TitleItem tRunJobId;
        protected DropDownItem RunJobId;
        protected TrItem trGetUlrPage;
        protected TitleItem tUrlPage;
        protected TextItem UrlPage;
        protected TrItem trCommnadLine;
        protected TitleItem tCommnadLine;
        protected TextItem CommnadLine;
        protected TrItem trJSScript;
        protected TitleItem tJSScript;
        protected ScriptItem JSScript;
        protected TrItem trWorkflowSeq;
        protected TitleItem tRunWorkflowSeqId;
        protected DropDownItem RunWorkflowSeqId;
        protected TitleItem tSuccessAction;
        protected DropDownItem SuccessAction;
        protected TitleItem tFailAction;
        protected DropDownItem FailAction;
        protected AuditItem AuditItemUC1;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            CheckLicence();

            // The export and import lists are built only on the first request and hold only
            // non-deleted, enabled items sorted by name; the other lists below are refilled on
            // every request, postbacks included.
            if (!IsPostBack)
            {
                var allEnabledExports = new ExportList();
                foreach (var q in BL.Instance.Export.GetAll(null))
                    if (q.IsDeleted == false && q.Enabled)
                        allEnabledExports.Add(q);
                allEnabledExports.SortByName();
                RunExportId     .FillItems(allEnabledExports);
                var allEnabledImports = new ImportList();
                foreach (var q in BL.Instance.Import.GetAll(null))
                    if (q.IsDeleted == false && q.Enabled)
                        allEnabledImports.Add(q);
                allEnabledImports.SortByName();
                RunImportId     .FillItems(allEnabledImports);
            }
            Type            .FillItems(BL.Instance.JobStep.GetAllType());
            RunJobId        .FillItems(BL.Instance.Job.GetAll().GetOnlyActive().RemoveOneTime());
            RunWorkflowSeqId.FillItems(BL.Instance.WorkFlowSeq.GetAll().SortByModel_WorkflowName());
            SuccessAction   .FillItems(BL.Instance.JobStep.GetAllSuccessAction());
            FailAction      .FillItems(BL.Instance.JobStep.GetAllFailAction());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadJob();

            // Both links carry the job id, so going back to the list or starting a new step stays
            // on the same job; save and delete also return to that list.
            backToListButton.NavigateUrl = "JobSteps.aspx?" + PQ.JOB_ID + "=" + job.Id;
            newButton       .NavigateUrl = "JobStepDetail.aspx?" + PQ.JOB_ID + "=" + job.Id;
            saveButton      .NavigateBackUrl = backToListButton.NavigateUrl;
            deleteButton    .NavigateBackUrl = backToListButton.NavigateUrl;

            if (!IsPostBack)
            {
                // nasttavit defaultni hodnotu
                SuccessAction.SetData(0);
                FailAction   .SetData(0);
                Enabled      .SetData(true);

                // LoadForm runs after the defaults are set, so for a new step with no Type chosen
                // every type-specific row starts hidden; the AfterBinding handler runs it again
                // once entity values are bound.
                LoadForm();
            }
        }

        private void LoadJob()
        {
            // A step id in the query wins over a job id: when the step exists, its JobId replaces
            // the query's job id, so a step of job 2 loads job 2 even if the query also names job
            // 7.
            var jobStepId = Request.QueryString.GetInt(PQ.JOB_STEP_ID);
            var jobId = Request.QueryString.GetInt(PQ.JOB_ID);

            if (jobStepId.HasValue)
            {
                var step = BL.Instance.JobStep.GetFirst<JobStep>(BL.Instance.JobStep.GetByFilter(new JobStepFilter { Id = jobStepId.Value }));
                if (step != null)
                    jobId = step.JobId;
                else
                    ShowExceptionPage(XM.JobStep_JobStepNotExists);
            }

            // A missing job id and an id with no matching job both lead to the same not-exists
            // exception page.
            if (jobId.HasValue)
            {
                job = BL.Instance.Job.GetAll().GetById(jobId.Value);

                if (job == null)
                    ShowExceptionPage(XM.JobStep_JobNotExists);
            }
            else
            {
                ShowExceptionPage(XM.JobStep_JobNotExists);
            }
        }

        // ----- EntityForm -----

        protected FilterBase entityForm_CreateFilter()
        {
            return new JobStepFilter { Filter_LoadSubEntity = false };
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // A new JobStep is supplied only when the form asks to bind to a new entity; any other
            // request gets null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity) return null;
            return new JobStep();
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                var jobStep = (JobStep)e.Entity;

                // The dropdowns from OnInit hold only enabled, non-deleted imports and exports, so
                // a step pointing at one that was filtered out would have no matching item; that
                // item is looked up by id and appended so the stored value can still be shown and
                // kept.
                if (jobStep.Type == (int)JobStepType.Import && jobStep.RunImportId != null)
                {
                    if (!RunImportId.ExistValue(jobStep.RunImportId.Value.ToString()))
                    {
                        var importBase = BL.Instance.Import.GetById(jobStep.RunImportId.Value);
                        RunImportId.AddItem(importBase.Name, importBase.Id.ToString());
                    }
                }
                if (jobStep.Type == (int)JobStepType.Export && jobStep.RunExportId != null)
                {
                    if (!RunExportId.ExistValue(jobStep.RunExportId.Value.ToString()))
                    {
                        var exportBase = BL.Instance.Export.GetById(jobStep.RunExportId.Value);
                        RunExportId.AddItem(exportBase.Name, exportBase.Id.ToString());
                    }
                }
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            var jobStep = (JobStep)e.Entity;
            // The owning job always comes from the page, not from the form, so a saved step stays
            // under the job resolved in LoadJob.
            jobStep.JobId = job.Id;
            BL.Instance.JobStep.Save(jobStep);
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                // Row visibility is recomputed from the Type just bound; for example, loading an
                // Export step shows only the export row.
                LoadForm();
            }
        }

        protected IBL entityForm_CreateBL() { return BL.Instance.JobStep; }

        protected override void OnPreRender(EventArgs e)
        {
            SetTitle(XM.JobStep_JobStepTitle + __.Sp + Name.GetDataAsString());

            base.OnPreRender(e);

            var id = entityForm.GetEntityId();
            // Editing is switched off when either the step or its parent job is deleted; delete is
            // offered only for a saved step, one that has an id.
            var isDeleted = entityForm.GetEntityIsDeleted() || job.IsDeleted;

            dnJob.Job = job;
            dnJobStep.Job = job;
            dnJobStep.JobStepId = id;
            dnJobStep.JobStepName = Name.GetDataAsString();

            newButton.Visible     = !isDeleted;
            saveButton.Visible    = !isDeleted;
            deleteButton.Visible  = id != null && !isDeleted;
            // Records the shown step so the list page can highlight it when the user returns
            // there.
            Com.SelveDex.Common.AppObject.SetLastShowObjectId(LastShowObjectType.JobStep, id, null);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Records the id the form holds after saving, so a newly created step is highlighted
            // in the list as well.
            Com.SelveDex.Common.AppObject.SetLastShowObjectId(LastShowObjectType.JobStep, entityForm.GetEntityId(), null);
        }

        protected void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadForm();
        }

        // ----- Private -----

        private void LoadForm()
        {
            // With no type selected, the value -1 matches no JobStepType and every type-specific
            // row is hidden; otherwise at most one row is shown, e.g. selecting Import shows only
            // trImport.
            var stepType = Type.SelectedId ?? -1;
            trExport     .Visible = (stepType == (int)JobStepType.Export);
            trImport     .Visible = (stepType == (int)JobStepType.Import);
            trJob        .Visible = (stepType == (int)JobStepType.Job);
            trGetUlrPage .Visible = (stepType == (int)JobStepType.GetUlrPage);
            trCommnadLine.Visible = (stepType == (int)JobStepType.CommnadLine);
            trJSScript   .Visible = (stepType == (int)JobStepType.JSScript);
            trWorkflowSeq.Visible = (stepType == (int)JobStepType.WorkflowSeq);

            if (trJSScript.Visible)
                JSScript.ScriptHelp.AddXYNode();
        }
    }
}
