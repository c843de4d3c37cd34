namespace Com.SelveDex
{
    /// <summary>
    /// Client scripts, attributes and markup pieces that the master page writes.
    /// </summary>
    public static class SiteScripts
    {
        /// <summary>Key and statement run when the page's form is submitted: the wait cursor.</summary>
        public const string SubmitKey = "siteSubmit";
        public const string SubmitScript = "document.body.style.cursor = 'wait';";

        /// <summary>Key and script registered for a signed-in user.</summary>
        public const string AuthenticatedScriptKey = "siteAuthenticated";
        public const string AuthenticatedScript = "var ogIsAuthenticated = true;";

        /// <summary>Attribute that holds the style of the instance name.</summary>
        public const string StyleAttribute = "style";
        /// <summary>Style of the instance name when the settings give none.</summary>
        public const string DefaultInstanceTypeStyle = "background-color: #c00000; color: #ffffff;";

        /// <summary>Attribute and value of the body when the user has hidden the left menu.</summary>
        public const string HiddenMenuAttribute = "class";
        public const string HiddenMenuValue = "hiddenMenu";

        /// <summary>
        /// Link to the help page ({0} its address, {1} the language), opening the list of the model's
        /// user documents that follows it.
        /// </summary>
        public const string HelpLinkFormat = "<a href=\"{0}?lang={1}\" target=\"_blank\">?</a><ul>";

        /// <summary>
        /// Click of a favourite: start + name + middle + id + end. The page's script function
        /// ogFavoriteClick, when there is one, decides; otherwise the link is followed.
        /// </summary>
        public const string FavoriteOnClickStart = "if (typeof(ogFavoriteClick) == 'function') { return ogFavoriteClick(\"";
        public const string FavoriteOnClickMiddle = "\", \"";
        public const string FavoriteOnClickEnd = "\"); } return true;";
    }
}
