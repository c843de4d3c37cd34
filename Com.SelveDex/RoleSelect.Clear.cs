using System.Web;

namespace Com.SelveDex
{
    public partial class RoleSelect
    {
        /// <summary>
        /// The selection window is never taken from the browser's cache, so each opening shows the
        /// roles as they are now.
        /// </summary>
        private void clear()
        {
            this.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        }
    }
}
