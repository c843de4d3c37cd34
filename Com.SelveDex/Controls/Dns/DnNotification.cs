/*
 * Builds the notification navigation links as anchor markup in pre-render and adds them as one
 * literal control. The list link is scoped by a model id taken from Model or, failing that, from
 * the Notification entity's ModelId. The detail link points at a notification taken from the
 * entity or from NotificationId with NotificationCode; failing those it points at a model, and
 * otherwise at no record. Each branch chain stops at the first source present, and every link
 * carries the encoded current URL as Backlink.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnNotification pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnNotification : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private Common.Entities.Model model;
        private Common.Entities.Notification notification;
        /// <summary>
        /// This id and NotificationCode are the fallback for when Notification is not set: the id
        /// fills NotId and the code is attribute-encoded into the title.
        /// </summary>
        private int? notificationId;
        private string notificationCode;

        public DnNotification() : base() { }

        public bool ShowSeznam
        {
            get { return showSeznam; }
            set { this.showSeznam = value; }
        }

        public bool ShowDetail
        {
            get { return showDetail; }
            set { this.showDetail = value; }
        }

        public Common.Entities.Model Model
        {
            get { return model; }
            set { this.model = value; }
        }

        public Common.Entities.Notification Notification
        {
            get { return notification; }
            set { this.notification = value; }
        }

        public int? NotificationId
        {
            get { return notificationId; }
            set { this.notificationId = value; }
        }

        public string NotificationCode
        {
            get { return notificationCode; }
            set { this.notificationCode = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            // Model is checked first, so when both Model and Notification are set, the list is
            // scoped by Model.Id and not by Notification.ModelId.
            if (this.ShowSeznam && this.Model != null)
            {
                render += "<a href=\"NotificationList.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("025") + "\">" + Query.S("067") + "</a>";
            }
            else if (this.ShowSeznam && this.Notification != null)
            {
                render += "<a href=\"NotificationList.aspx?ModId=" + this.Notification.ModelId + "&Backlink=" + backlink + "\" title=\"" + Query.S("025") + "\">" + Query.S("067") + "</a>";
            }
            else if (this.ShowSeznam)
            {
                render += "<a href=\"NotificationList.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("025") + "\">" + Query.S("067") + "</a>";
            }

            if (this.ShowDetail && this.Notification != null)
            {
                // The code is HTML-attribute-encoded because it sits inside the quoted title; a
                // code containing a double quote becomes &quot; and cannot close the attribute
                // early.
                render += "<a href=\"NotificationDetail.aspx?NotId=" + this.Notification.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("315") + ": " + HttpUtility.HtmlAttributeEncode(this.Notification.Code) + "\">" + Query.S("070") + "</a>";
            }
            else if (this.ShowDetail && this.NotificationId != null)
            {
                render += "<a href=\"NotificationDetail.aspx?NotId=" + this.NotificationId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("315") + ": " + HttpUtility.HtmlAttributeEncode(this.NotificationCode) + "\">" + Query.S("070") + "</a>";
            }
            else if (this.ShowDetail && this.Model != null)
            {
                // When no notification is identified, the link passes ModId; Model.Id 4 gives
                // NotificationDetail.aspx?ModId=4&Backlink=..., with the other pair of text keys.
                render += "<a href=\"NotificationDetail.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("316") + "\">" + Query.S("071") + "</a>";
            }
            else if (this.ShowDetail)
            {
                render += "<a href=\"NotificationDetail.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("316") + "\">" + Query.S("071") + "</a>";
            }

            // When both links are produced, they are concatenated with nothing between them.
            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
