namespace Com.SelveDex.Controls
{
    public partial class ImportColumnUC
    {
        protected global::System.Web.UI.WebControls.TextBox name;

        protected global::System.Web.UI.WebControls.TextBox columnName;

        protected global::System.Web.UI.WebControls.Literal columnType;

        protected global::System.Web.UI.WebControls.CheckBox chbMandatory;

        protected global::System.Web.UI.WebControls.CheckBox chbColumnImport;

        protected global::System.Web.UI.WebControls.CheckBox chbMapingColumn;

        protected global::System.Web.UI.WebControls.TextBox defaultValue;

        protected global::System.Web.UI.WebControls.CheckBox chbSetNull;

        protected global::System.Web.UI.WebControls.TextBox tbNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.GuidItem guidNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.DoubleItem douNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem inNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dateNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.ColorItem colNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.ServerImageItem siNullValue;

        protected global::Com.SelveDex.Common.Controls.Items.YesNoDropDownItem ynNullValue;

        protected global::System.Web.UI.WebControls.Panel pText;

        protected global::System.Web.UI.WebControls.RadioButton chTextNo;

        protected global::System.Web.UI.WebControls.RadioButton chTextToUpper;

        protected global::System.Web.UI.WebControls.RadioButton chTextToLower;

        protected global::System.Web.UI.WebControls.CheckBox chTextTrim;

        protected global::System.Web.UI.WebControls.Panel pDate;

        protected global::System.Web.UI.WebControls.DropDownList ddlDateFormatType;

        protected global::System.Web.UI.WebControls.Panel pBool;

        protected global::System.Web.UI.WebControls.TextBox tbBoolTrue;

        protected global::System.Web.UI.WebControls.TextBox tbBoolFalse;

        protected global::System.Web.UI.WebControls.DropDownList ddlBoolOtherValue;

        protected global::System.Web.UI.WebControls.Panel pColor;

        protected global::System.Web.UI.WebControls.DropDownList ddlColorFormat;

        protected global::System.Web.UI.WebControls.Panel pClassLink;

        protected global::System.Web.UI.WebControls.DropDownList ddlClassLinkColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trClassLinkNew;

        protected global::System.Web.UI.WebControls.CheckBox chbClassLinkCreateNewValue;

        protected global::System.Web.UI.WebControls.CheckBox chbRemapColumn;

        protected global::System.Web.UI.WebControls.Panel pRemapColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trClassDefRemapColumn;

        protected global::System.Web.UI.WebControls.DropDownList ddlClassDefRemapColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trQueryRemapColumn;

        protected global::System.Web.UI.WebControls.DropDownList ddlQueryRemapColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trReturnColumnRemapColumn;

        protected global::System.Web.UI.WebControls.DropDownList ddlReturnColumnRemapColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trColumnsRemapColumn;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdColumnsRemapColumn;
    }
}
