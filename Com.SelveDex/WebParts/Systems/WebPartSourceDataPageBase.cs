/*
 * Base class for the editing pages of single widgets. On load it reads the widget id from the
 * query string and has the subclass load the widget. It then resolves the content page the widget
 * belongs to and checks permission on that page's model before the page's own load runs.
 * InitDnsAndButton then points the navigation controls and buttons at that content page and
 * widget.
 */
using System;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    #region Base Class - WebPartSourceDataPageBase

    public abstract class WebPartSourceDataPageBase : PageBase
    {
        #region Variables

        /// <summary>
        /// Stays null when the id is missing, no widget is found or its content page does not
        /// exist.
        /// </summary>
        protected ContentPage cp;
        private WPBase _webPart;
        protected int? id = null;

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            this.id = Request.QueryString.GetInt("id");

            if (this.id != null)
            {
                this._webPart = this.LoadWebPart(this.id.Value);

                if (this._webPart != null)
                {
                    this.cp = BL.Instance.ContentPage.GetById(this._webPart.ContentPageId);
                }
            }

            // When the lookup produced no content page, the request goes to the not-found page.
            if (this.cp == null)
            {
                //Not Found -> Home
                RedirectToNotFoundPage();
            }

            //Permission on Model
            CheckModel(this.cp.ModelId);

            //Base Event
            base.OnLoad(e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the content page on both Dn controls and points the widget link back to this same
        /// page with the widget id. The back and save buttons go to the content page detail. For
        /// example, widget 12 on page 3 gives "?id=12" and "~/ContentPageDetail.aspx?Id=3". Nothing
        /// changes when no content page was resolved.
        /// </summary>
        protected void InitDnsAndButton(DnContentPage dnContentPage, DnContentPageDesign dnPageDesign, HtmlAnchor dnWebPart, BackToListButton backButton, SaveButton saveButton)
        {
            if (this.cp != null)
            {
                dnContentPage.ContentPage = this.cp;
                dnPageDesign.ContentPage = this.cp;
                dnWebPart.HRef = this.AppRelativeVirtualPath + "?id=" + this._webPart.Id;
                backButton.NavigateUrl = "~/ContentPageDetail.aspx?Id=" + this.cp.Id;
                saveButton.NavigateUrl = "~/ContentPageDetail.aspx?Id=" + this.cp.Id;
            }
        }

        /// <summary>
        /// Returns the widget for the id, or null when there is none. Null leads to the not-found
        /// redirect in OnLoad.
        /// </summary>
        protected abstract WPBase LoadWebPart(int id);

        #endregion
    }

    #endregion
}
