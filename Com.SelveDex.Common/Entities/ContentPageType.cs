namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Values of ContentPage.Type: the kind of layout a content page gets. Every kind except
    /// Static takes its layout from ContentPageBL.GetPageDesignForType; a static page (landing
    /// page) keeps the layout the user writes.
    /// </summary>
    public enum ContentPageType
    {
        Section = 0,
        Filter = 1,
        Report = 2,
        MiscObjectsPage = 3,
        Static = 4,
        // Names under which the pages use the same values
        Content = Section,
        LandingPage = Static
    }
}
