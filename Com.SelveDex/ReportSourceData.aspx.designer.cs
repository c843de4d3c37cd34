namespace Com.SelveDex
{
    public partial class ReportSourceData
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
        protected global::Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTitle;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem cTitle;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tReportId;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ddlReportId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tText;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Text;
    }
}
