namespace Com.SelveDex
{
    public partial class CircleSourceData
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

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tRoundOff;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem RoundOff;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFromStart;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem FromStart;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tShowPercent;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem ShowPercent;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tStartMove;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem StartMove;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tMaxColumnCount;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem MaxColumnCount;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tWidth;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem Width;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tColor;

        protected global::Com.SelveDex.Common.Controls.Items.ColorItem Color;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataTitle;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem DataTitle;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataDescription;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem DataDescription;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataValue;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem DataValue;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tddlClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ddlClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trQuery;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tddlQuery;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ddlQuery;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trFilter;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFilter;

        protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trTitle;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataTitleColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DataTitleColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trDescription;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataDescriptionColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DataDescriptionColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trValue;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataValueColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DataValueColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trColor;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDataColorColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DataColorColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trOrder;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tOrderColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DataOrderColumnId;
    }
}
