/*
 * Holds the menu image addresses as string constants, one for each image file, so that code can
 * name an image without writing its path inline. As public const fields, their values are compiled
 * into each caller, so a changed path takes effect only after the callers are built again. None
 * starts with a slash or a tilde, so a browser given one as it stands resolves it against the
 * folder of the current page's address.
 */
namespace Com.SelveDex
{
    /// <summary>
    /// Images of the master page's menus, relative to the site's root.
    /// </summary>
    public static class Paths
    {
        /// <summary>
        /// This is the only entry outside the Images/Menu folder, and its name gives the file name
        /// and extension instead of using the Img prefix.
        /// </summary>
        public const string Blank100Png = "Images/blank100.png";
        /// <summary>
        /// Each Img constant names its file in Images/Menu: the rest of the name is split at its
        /// capitals, lowercased, joined by underscores and given .png, so ImgExportToExcel becomes
        /// export_to_excel.png. The entries stand in alphabetical order of that name.
        /// </summary>
        public const string ImgAdministration = "Images/Menu/administration.png";
        public const string ImgClassDefs = "Images/Menu/class_defs.png";
        public const string ImgContactUs = "Images/Menu/contact_us.png";
        public const string ImgContentPageRights = "Images/Menu/content_page_rights.png";
        public const string ImgDashboard = "Images/Menu/dashboard.png";
        public const string ImgDataDesign = "Images/Menu/data_design.png";
        public const string ImgDataLink = "Images/Menu/data_link.png";
        public const string ImgDbProcedure = "Images/Menu/db_procedure.png";
        public const string ImgDefault = "Images/Menu/default.png";
        public const string ImgDevelopment = "Images/Menu/development.png";
        public const string ImgDocumentation = "Images/Menu/documentation.png";
        public const string ImgEmbeddedSystem = "Images/Menu/embedded_system.png";
        public const string ImgEthernetSignal = "Images/Menu/ethernet_signal.png";
        public const string ImgEvents = "Images/Menu/events.png";
        public const string ImgExport = "Images/Menu/export.png";
        public const string ImgExportToExcel = "Images/Menu/export_to_excel.png";
        public const string ImgFavorite = "Images/Menu/favorite.png";
        public const string ImgImport = "Images/Menu/import.png";
        public const string ImgImportExport = "Images/Menu/import_export.png";
        public const string ImgIntegration = "Images/Menu/integration.png";
        public const string ImgLocalization = "Images/Menu/localization.png";
        public const string ImgLookups = "Images/Menu/lookups.png";
        public const string ImgMenu = "Images/Menu/menu.png";
        public const string ImgMenuNode = "Images/Menu/menu_node.png";
        public const string ImgMenuShow = "Images/Menu/menu_show.png";
        public const string ImgModelContentPages = "Images/Menu/model_content_pages.png";
        public const string ImgOrganization = "Images/Menu/organization.png";
        public const string ImgProcessActivation = "Images/Menu/process_activation.png";
        public const string ImgProcesses = "Images/Menu/processes.png";
        public const string ImgQueries = "Images/Menu/queries.png";
        public const string ImgRecsetLink = "Images/Menu/recset_link.png";
        public const string ImgRelTablesCopy = "Images/Menu/rel_tables_copy.png";
        public const string ImgReportTemplate = "Images/Menu/report_template.png";
        public const string ImgRights = "Images/Menu/rights.png";
        public const string ImgRoles = "Images/Menu/roles.png";
        public const string ImgSqlEvents = "Images/Menu/sql_events.png";
        public const string ImgUsers = "Images/Menu/users.png";
    }
}
