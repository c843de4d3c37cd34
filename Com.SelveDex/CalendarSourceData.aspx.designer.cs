namespace Com.SelveDex
{
    public partial class CalendarSourceData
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

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tddlClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trQuery;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tQueryId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem QueryId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr1;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFilter;

        protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr2;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDateFromColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DateFromColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr3;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDateToColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DateToColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr4;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescriptionColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DescriptionColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr5;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tColorColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ColorColumnClassDefId;
    }
}
