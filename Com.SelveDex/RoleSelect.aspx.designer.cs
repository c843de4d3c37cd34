namespace Com.SelveDex
{
    public partial class RoleSelect
    {
        protected global::System.Web.UI.WebControls.Panel a;
        protected global::System.Web.UI.WebControls.TextBox tbText;
        protected global::System.Web.UI.WebControls.ImageButton bSearch;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pSel;
        protected global::Com.SelveDex.Controls.GridSelectEntity gv;
    }
}
