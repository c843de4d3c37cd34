using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public partial class GenerateDocumentation
    {
        /// <summary>
        /// The list of all variables (every role, class and column of the application) is for
        /// administrators: anyone else is forwarded to the access-denied page.
        /// </summary>
        private void foward_isAllVars()
        {
            if (!BL.Instance.Right.IsUserAdmin())
            {
                this.RedirectToAccessDeniedPage();
            }
        }
    }
}
