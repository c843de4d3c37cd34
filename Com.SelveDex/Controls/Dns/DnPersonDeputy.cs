/*
 * Renders the person deputy navigation links as anchor markup in pre-render and adds them as one
 * literal control. PersonId, sent as PerId, is required for the list link and for the id-less
 * detail fallback. Without it, both are left out even when their flags are on. Otherwise the
 * detail link prefers the PersonDeputy entity, then PersonDeputyId with PersonDeputyTitle.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnPersonDeputy pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnPersonDeputy : Control
    {
        private bool showSeznam;
        private bool showDetail;
        /// <summary>
        /// This id is sent as PerId, never as PerDepId, in both the list link and the fallback
        /// detail link.
        /// </summary>
        private int? personId;
        private Common.Entities.PersonDeputy personDeputy;
        private int? personDeputyId;
        private string personDeputyTitle;

        public DnPersonDeputy() : base() { }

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

        public int? PersonId
        {
            get { return personId; }
            set { this.personId = value; }
        }

        public Common.Entities.PersonDeputy PersonDeputy
        {
            get { return personDeputy; }
            set { this.personDeputy = value; }
        }

        public int? PersonDeputyId
        {
            get { return personDeputyId; }
            set { this.personDeputyId = value; }
        }

        public string PersonDeputyTitle
        {
            get { return personDeputyTitle; }
            set { this.personDeputyTitle = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam)
            {
                // ShowSeznam alone is not enough: with PersonId null, no list link is produced.
                if (this.PersonId != null)
                {
                    render += "<a href=\"PersonDeputyList.aspx?PerId=" + this.PersonId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("105") + "\">" + Query.S("169") + "</a>";
                }
            }

            if (this.ShowDetail && this.PersonDeputy != null)
            {
                // PerDepId carries the deputy record id, so Id 9 gives
                // PersonDeputyDetail.aspx?PerDepId=9&Backlink=..., and the title is
                // attribute-encoded.
                render += "<a href=\"PersonDeputyDetail.aspx?PerDepId=" + this.PersonDeputy.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("303") + ": " + HttpUtility.HtmlAttributeEncode(this.PersonDeputy.Title) + "\">" + Query.S("174") + "</a>";
            }
            else if (this.ShowDetail && this.PersonDeputyId != null)
            {
                render += "<a href=\"PersonDeputyDetail.aspx?PerDepId=" + this.PersonDeputyId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("303") + ": " + HttpUtility.HtmlAttributeEncode(this.PersonDeputyTitle) + "\">" + Query.S("174") + "</a>";
            }
            else if (this.ShowDetail)
            {
                if (this.PersonId != null)
                {
                    // The fallback detail link passes PerId rather than PerDepId, so the detail
                    // page receives a person id and no deputy id.
                    render += "<a href=\"PersonDeputyDetail.aspx?PerId=" + this.PersonId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("186") + "\">" + Query.S("175") + "</a>";
                }
            }

            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
