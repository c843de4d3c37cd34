namespace Com.SelveDex.Common.Parameters
{
    /// <summary>
    /// Request parameters of the site's navigation: the tab to select and the favourite actions that
    /// the master page handles.
    /// </summary>
    public static class NavigationParameters
    {
        /// <summary>Query-string parameter with the id of the tab to select.</summary>
        public const string TabId = "tab";
        /// <summary>Request parameter with the favourite action (one of the Favorite* values).</summary>
        public const string FavoriteAction = "favoriteAction";
        /// <summary>Request parameter with the argument of the favourite action.</summary>
        public const string FavoriteArgument = "favoriteArgument";
        public const string FavoriteAdd = "add";
        public const string FavoriteRename = "rename";
        public const string FavoriteRemove = "remove";
    }
}
