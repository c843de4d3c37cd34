/*
 * Base for user controls that need the Site master page, however deeply master pages are nested.
 */
namespace Com.SelveDex.Controls {
    public class UserControlBaseUC : System.Web.UI.UserControl {
        public UserControlBaseUC() {
        }

        /// <summary>
        /// zajisti pristup na MasterPage i v druhe a treti urovni
        /// </summary>
        protected Site MasterPage {
            // Tries the page's master, then its master, then one level more, returning the first
            // that is a Site. For example, page → section master → Site returns the second level.
            // The result is null when there is no master or none of the three levels is a Site.
            get {
                if (this.Page.Master != null) {
                    if (this.Page.Master is Site) {
                        return (Site)this.Page.Master;
                    }
                    else {
                        if (this.Page.Master.Master != null) {
                            if (this.Page.Master.Master is Site) {
                                return (Site)this.Page.Master.Master;
                            }
                            else {
                                if (this.Page.Master.Master.Master != null) {
                                    if (this.Page.Master.Master.Master is Site) {
                                        return (Site)this.Page.Master.Master.Master;
                                    }
                                }
                            }
                        }
                    }
                }
                return null;
            }
        }

    }

}
