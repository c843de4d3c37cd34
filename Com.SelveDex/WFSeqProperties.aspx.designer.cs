namespace Com.SelveDex
{
    public partial class WFSeqProperties
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewText;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewInt;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewDateTime;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewBool;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWfProp;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem pText;
        protected global::System.Web.UI.WebControls.Localize pCode;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem textCode;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTextCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor textCodeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage textCodeChangeImg;
        protected global::System.Web.UI.WebControls.Localize pValue;
        protected global::System.Web.UI.WebControls.TextBox textValue;
        protected global::System.Web.UI.WebControls.Button itemCreate;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem pInt;
        protected global::System.Web.UI.WebControls.Localize pCode2;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem integerCode;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdIntegerCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor integerCodeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage integerCodeChangeImg;
        protected global::System.Web.UI.WebControls.Localize pValue2;
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem integerValue;
        protected global::System.Web.UI.WebControls.Button integerCreate;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem pDateTime;
        protected global::System.Web.UI.WebControls.Localize pCode3;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem dateTimeCode;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdDateTimeCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dateTimeCodeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage dateTimeCodeChangeImg;
        protected global::System.Web.UI.WebControls.Localize pValue3;
        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dateTimeValue;
        protected global::System.Web.UI.WebControls.Button dateTimeCreate;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem pBool;
        protected global::System.Web.UI.WebControls.Localize pCode4;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem booleanCode;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdBooleanCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor booleanCodeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage booleanCodeChangeImg;
        protected global::System.Web.UI.WebControls.Localize pValue4;
        protected global::System.Web.UI.WebControls.CheckBox booleanValue;
        protected global::System.Web.UI.WebControls.Button booleanCreate;
    }
}
