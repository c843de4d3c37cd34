using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Base of the web parts placed on a content page: holds the stored web part, its content page
    /// and whether the page is shown in design mode; each web part gives its title, description,
    /// icon and the page where its data is set.
    /// </summary>
    public abstract class WebPartBase : WebControl
    {
        private WPBase webPart;
        private ContentPage contentPage;
        private bool isWPDesign;

        protected WebPartBase()
            : base(HtmlTextWriterTag.Div)
        {
        }

        protected WebPartBase(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : this()
        {
            this.webPart = webPart;
            this.contentPage = contentPage;
            this.isWPDesign = isWPDesign;
        }

        #region Properties

        /// <summary>
        /// The stored web part.
        /// </summary>
        public WPBase WebPart
        {
            get { return webPart; }
        }

        /// <summary>
        /// The content page the web part is placed on.
        /// </summary>
        public ContentPage ContentPage
        {
            get { return contentPage; }
        }

        /// <summary>
        /// The content page is shown in design mode.
        /// </summary>
        public bool IsWPDesign
        {
            get { return isWPDesign; }
        }

        /// <summary>
        /// Address of the page where the data of the web part is set.
        /// </summary>
        public abstract string SourceDataPage { get; }

        public abstract string Title { get; }

        public abstract string Description { get; }

        public abstract string TitleImageUrl { get; }

        /// <summary>
        /// The site master page the content page is shown in, or null.
        /// </summary>
        protected ISiteMaster MasterPage
        {
            get
            {
                System.Web.UI.MasterPage master = Page != null ? Page.Master : null;
                while (master != null && !(master is ISiteMaster))
                {
                    master = master.Master;
                }
                return (ISiteMaster)master;
            }
        }

        #endregion

        /// <summary>
        /// True when the web part has its stored data, so it can show it.
        /// </summary>
        protected virtual bool IsWpSet()
        {
            return WebPart != null;
        }
    }
}
