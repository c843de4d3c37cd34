namespace Com.SelveDex
{
    /// <summary>
    /// The controls of Languages.aspx that the page's compiled class assigns.
    /// </summary>
    public partial class Languages
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
