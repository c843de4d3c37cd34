/*
 * Sets up the job step detail page. SetupPage points the back-to-list, save and delete buttons at
 * jobStepLinkButton's URL and gives both Dn controls their link buttons. SetupEntityForm registers
 * the form's record control, then one title, input and row trio per step type, then the required
 * fields.
 */
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.JQueryUI.Tabs;
using Com.SelveDex.Controls.Base;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Modules.Core.BL.Model;
using Com.SelveDex.Dn;

namespace Com.SelveDex
{
    public partial class JobStepDetail : EntityDetailPage
	{        
        protected override void SetupPage()
		{
            // Holds entityForm's rendered ASP.NET unique name, which includes the master page and
            // placeholder IDs, so renaming either breaks it.
            EntityFormID = "ctl00$cpC$entityForm";

            // Copies the URL as it stands before the SetPageLink calls below, so a URL those calls
            // assign is not picked up here.
            backToListButton.NavigateUrl = jobStepLinkButton.NavigateUrl;
            saveButton.NavigateBackUrl = jobStepLinkButton.NavigateUrl;
            deleteButton.NavigateBackUrl = jobStepLinkButton.NavigateUrl;

            dnJob.SetPageLink(jobLinkButton);
            dnJobStep.SetPageLink(jobStepLinkButton, dnJob
                , MT_RunExport.Columns.Name
                , MT_RunImport.Columns.Name
                , MD_RunJob.Columns.Name
                , MD_Workflow.Columns.Name
            );
		}

        protected override void SetupEntityForm()
		{
            RecordControls.Add(new OneRecordControl(entityForm));

		    // Each entry keys a title, input and table row by step type. Adding a type needs an
		    // entry here and matching controls in the designer file.
		    TypeRecordControls.Add(DnCommon.TYPE_EXPORT, new TypeRecordControl(
                tRunExportId, RunExportId, trExport));

            TypeRecordControls.Add(DnCommon.TYPE_IMPORT, new TypeRecordControl(
                tRunImportId, RunImportId, trImport));

            TypeRecordControls.Add(DnCommon.TYPE_JOB, new TypeRecordControl(
                tRunJobId, RunJobId, trJob));

            TypeRecordControls.Add(DnCommon.TYPE_URL, new TypeRecordControl(
                tUrlPage, UrlPage, trGetUlrPage));

            TypeRecordControls.Add(DnCommon.TYPE_COMMAND_LINE, new TypeRecordControl(
                tCommnadLine, CommnadLine, trCommnadLine));

            TypeRecordControls.Add(DnCommon.TYPE_JS_SCRIPT, new TypeRecordControl(
                tJSScript, JSScript, trJSScript));

            // Only name, type and workflow sequence get mandatory validators here.
            entityForm.AddMandatoryValidators(tName, tType, tRunWorkflowSeqId);
		}
	}
}
