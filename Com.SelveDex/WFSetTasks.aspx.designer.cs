namespace Com.SelveDex
{
    public partial class WFSetTasks
    {
        protected global::System.Web.UI.WebControls.Localize dnWFSetTasks;
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton rel;
        protected global::System.Web.UI.WebControls.Panel pqf;
        protected global::System.Web.UI.WebControls.Localize qfWorkflow;
        protected global::System.Web.UI.WebControls.Localize qfCategory;
        protected global::System.Web.UI.WebControls.Localize qfActivityName;
        protected global::System.Web.UI.WebControls.Button filter;
        protected global::System.Web.UI.WebControls.Button clear;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem WorkflowSeqId;
        protected global::System.Web.UI.WebControls.TextBox tbCategory;
        protected global::System.Web.UI.WebControls.TextBox tbActivityName;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvTasks;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
