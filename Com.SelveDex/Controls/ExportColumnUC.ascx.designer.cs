namespace Com.SelveDex.Controls
{
    public partial class ExportColumnUC
    {
        protected global::System.Web.UI.WebControls.CheckBox chbSelect;

        protected global::System.Web.UI.WebControls.Literal name;

        protected global::System.Web.UI.WebControls.Literal nameType;

        protected global::System.Web.UI.WebControls.Literal code;

        protected global::System.Web.UI.WebControls.TextBox tbCode;

        protected global::System.Web.UI.WebControls.ImageButton ibUp;

        protected global::System.Web.UI.WebControls.ImageButton ibDown;

        protected global::System.Web.UI.WebControls.Panel pColor;

        protected global::System.Web.UI.WebControls.DropDownList colorType;

        protected global::System.Web.UI.WebControls.TextBox tbTextBefore;

        protected global::System.Web.UI.WebControls.TextBox tbTextAfter;

        protected global::System.Web.UI.WebControls.CheckBox chbId;

        protected global::System.Web.UI.WebControls.CheckBox chbName;
    }
}
