namespace Com.SelveDex
{
    public partial class PersonSelect
    {
        protected global::System.Web.UI.WebControls.Panel a;
        protected global::System.Web.UI.WebControls.TextBox tbText;
        protected global::System.Web.UI.WebControls.ImageButton bSearch;
        protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pSel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dError;
        protected global::System.Web.UI.WebControls.Localize lFilter;
        protected global::Com.SelveDex.Controls.GridSelectEntity personGrid;
    }
}
