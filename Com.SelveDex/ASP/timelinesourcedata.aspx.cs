/*
 * Binds TimeLineSourceData.aspx to its base page class. On first construction it stores the page,
 * master page and included control as file dependencies in static fields, which
 * FrameworkInitialize then attaches to every instance.
 */
namespace ASP {
    /// <summary>
    /// timelinesourcedata_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated partial class.
    /// </remarks>
    public partial class timelinesourcedata_aspx : Com.SelveDex.TimeLineSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #region Fields

        private static bool __initialized;

        /// <summary>
        /// Wrapped dependency list, shared by all instances.
        /// </summary>
        private static object __fileDependencies;

        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        public timelinesourcedata_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TimeLineSourceData.aspx";
            // Later instances skip this and reuse the stored list.
            if ((ASP.timelinesourcedata_aspx.__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/TimeLineSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.timelinesourcedata_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.timelinesourcedata_aspx.__initialized = true;
            }
        }
    }
}
