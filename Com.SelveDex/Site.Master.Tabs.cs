namespace Com.SelveDex
{
    public partial class Site
    {
        /// <summary>
        /// Leaves no tab of the page selected: empties the selected tab that the master page keeps
        /// in sel_tab (1 at start, or the TabId of the URL).
        /// </summary>
        public void SetSelectedTabNone()
        {
            this.sel_tab.Value = string.Empty;
        }
    }
}
