/*
 * Renders the query navigation links as anchor markup in pre-render and adds them as one literal
 * control. The list link is scoped by Model.Id or Query.ModelId. The detail link is built from
 * Query, from QueryId with QueryName, or from Model.Id. When none of these is set, the matching
 * link is left out. Inside this class, Query names the entity property, so DnTexts is written out
 * in full in the S calls.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnQuery pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnQuery : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private Common.Entities.Model model;
        private Common.Entities.Query query;
        private int? queryId;
        /// <summary>
        /// This name is used with QueryId only when Query is null, and is attribute-encoded into
        /// the detail title.
        /// </summary>
        private string queryName;

        public DnQuery() : base() { }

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

        public Common.Entities.Query Query
        {
            get { return query; }
            set { this.query = value; }
        }

        public int? QueryId
        {
            get { return queryId; }
            set { this.queryId = value; }
        }

        public string QueryName
        {
            get { return queryName; }
            set { this.queryName = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam && this.Model != null)
            {
                render += "<a href=\"QueryList.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + DnTexts.S("027") + "\">" + DnTexts.S("065") + "</a>";
            }
            else if (this.ShowSeznam && this.Query != null)
            {
                // When no Model is given, the list is scoped by the query's own ModelId, so
                // Query.ModelId 2 gives QueryList.aspx?ModId=2; with neither set, ShowSeznam
                // produces nothing.
                render += "<a href=\"QueryList.aspx?ModId=" + this.Query.ModelId + "&Backlink=" + backlink + "\" title=\"" + DnTexts.S("027") + "\">" + DnTexts.S("065") + "</a>";
            }

            if (this.ShowDetail && this.Query != null)
            {
                render += "<a href=\"QueryDetail.aspx?QueId=" + this.Query.Id + "&Backlink=" + backlink + "\" title=\"" + DnTexts.S("314") + ": " + HttpUtility.HtmlAttributeEncode(this.Query.Name) + "\">" + DnTexts.S("068") + "</a>";
            }
            else if (this.ShowDetail && this.QueryId != null)
            {
                render += "<a href=\"QueryDetail.aspx?QueId=" + this.QueryId.Value + "&Backlink=" + backlink + "\" title=\"" + DnTexts.S("314") + ": " + HttpUtility.HtmlAttributeEncode(this.QueryName) + "\">" + DnTexts.S("068") + "</a>";
            }
            else if (this.ShowDetail && this.Model != null)
            {
                // When no query is identified, the detail link passes ModId and uses the other
                // text keys; there is no branch for a detail link without any id.
                render += "<a href=\"QueryDetail.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + DnTexts.S("317") + "\">" + DnTexts.S("069") + "</a>";
            }

            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
