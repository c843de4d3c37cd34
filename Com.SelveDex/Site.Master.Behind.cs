namespace Com.SelveDex
{
    /// <summary>
    /// What a page that does not derive from PageBase asks of its master page: the same start of the
    /// page as PageBase gives, and the parts of the master page that a content page may hide.
    /// </summary>
    public partial class Site
    {
        #region Page start

        /// <summary>
        /// A page that works in no model, as PageBase.ProcessBehind.
        /// </summary>
        public void ProcessBehind()
        {
            PageBase.ProcessBehind();
        }

        /// <summary>
        /// A visitor who has not signed in is sent to the login page.
        /// </summary>
        public void ShowLoginCheck()
        {
            PageBase.RedirectIfLoginIsMissing();
        }

        /// <summary>
        /// A page for every signed-in user.
        /// </summary>
        public void CheckAccess()
        {
            PageBase.CheckPageAccess();
        }

        #endregion

        #region Parts of the master page

        /// <summary>
        /// The application menu in the top bar.
        /// </summary>
        public bool ShowMenu
        {
            get { return this.menu.Visible; }
            set { this.menu.Visible = value; }
        }

        /// <summary>
        /// The top bar: menu and favourites.
        /// </summary>
        public bool ShowTopSys
        {
            get { return this.jsTopNav.Visible; }
            set { this.jsTopNav.Visible = value; }
        }

        /// <summary>
        /// The footer: company and version.
        /// </summary>
        public bool ShowBottomSys
        {
            get { return this.footer.Visible; }
            set { this.footer.Visible = value; }
        }

        /// <summary>
        /// The header of the page: logo, title and navigation path.
        /// </summary>
        public bool ShowTopSysHeader
        {
            get { return this.rightHeader.Visible; }
            set { this.rightHeader.Visible = value; }
        }

        #endregion
    }
}
