namespace Com.SelveDex
{
    public partial class PasswordRecovery
    {
        /// <summary>
        /// The tabs of the page (application, plan, time sheet, report): all of them are the one
        /// tab selection that the Site master page keeps.
        /// </summary>
        protected Site TabApp
        {
            get { return this.SiteMasterPage; }
        }

        protected Site TabPlan
        {
            get { return this.SiteMasterPage; }
        }

        protected Site TabTimeSheet
        {
            get { return this.SiteMasterPage; }
        }

        protected Site TabReport
        {
            get { return this.SiteMasterPage; }
        }
    }
}
