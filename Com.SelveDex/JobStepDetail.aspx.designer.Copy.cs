namespace Com.SelveDex
{
    
    
    public partial class JobStepDetail {
        
        /// <summary>
        /// tName control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;
        
        /// <summary>
        /// Name control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Name;
        
        /// <summary>
        /// tDescription control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        
        /// <summary>
        /// Description control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Description;
        
        /// <summary>
        /// tEnabled control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
        
        /// <summary>
        /// Enabled control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
        
        /// <summary>
        /// tType control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tType;
        
        /// <summary>
        /// Type control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem Type;

        /// <summary>
        /// tRunExportId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tRunExportId;
        
        /// <summary>
        /// RunExportId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem RunExportId;
        
        /// <summary>
        /// trExport control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trExport;
        
        /// <summary>
        /// tRunImportId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tRunImportId;
        
        /// <summary>
        /// RunImportId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem RunImportId;
        
        /// <summary>
        /// trImport control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trImport;
        
        /// <summary>
        /// tRunJobId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tRunJobId;
        
        /// <summary>
        /// RunJobId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem RunJobId;
        
        /// <summary>
        /// trJob control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trJob;
        
        /// <summary>
        /// tUrlPage control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tUrlPage;
        
        /// <summary>
        /// UrlPage control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem UrlPage;
        
        /// <summary>
        /// trGetUlrPage control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trGetUlrPage;
        
        /// <summary>
        /// tCommnadLine control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCommnadLine;
        
        /// <summary>
        /// CommnadLine control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem CommnadLine;
        
        /// <summary>
        /// trCommnadLine control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trCommnadLine;
        
        /// <summary>
        /// tJSScript control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tJSScript;
        
        /// <summary>
        /// JSScript control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem JSScript;
        
        /// <summary>
        /// trJSScript control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trJSScript;
        
        /// <summary>
        /// tRunWorkflowSeqId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tRunWorkflowSeqId;
        
        /// <summary>
        /// RunWorkflowSeqId control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem RunWorkflowSeqId;
        
        /// <summary>
        /// trWorkflowSeq control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trWorkflowSeq;

        /// <summary>
        /// tSuccessAction control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tSuccessAction;
        
        /// <summary>
        /// SuccessAction control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem SuccessAction;
        
        /// <summary>
        /// tFailAction control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFailAction;
        
        /// <summary>
        /// FailAction control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem FailAction;
        
        /// <summary>
        /// GroupItem1 control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        
        /// <summary>
        /// backToListButton control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        
        /// <summary>
        /// newButton control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        
        /// <summary>
        /// saveButton control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        
        /// <summary>
        /// deleteButton control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        
        /// <summary>
        /// dnJob control.
        /// </summary>
        protected global::Com.SelveDex.Controls.Dns.DnJob dnJob;
        
        /// <summary>
        /// dnJobStep control.
        /// </summary>
        protected global::Com.SelveDex.Controls.Dns.DnJobStep dnJobStep;
        
        /// <summary>
        /// AuditItemUC1 control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
        
        /// <summary>
        /// entityForm control.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
    }
}
