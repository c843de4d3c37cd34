/*
 * Renders the person navigation links as anchor markup in pre-render and adds them as one literal
 * control. The list link takes no id. The detail link is built from the Person entity, else from
 * PersonId with PersonFullName, else without any id. There is no Model property, so nothing is
 * scoped by model.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnPerson pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnPerson : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private Common.Entities.Person person;
        private int? personId;
        /// <summary>
        /// This name is paired with PersonId and used only when Person is null; it is
        /// attribute-encoded into the detail link's title.
        /// </summary>
        private string personFullName;

        public DnPerson() : base() { }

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

        public Common.Entities.Person Person
        {
            get { return person; }
            set { this.person = value; }
        }

        public int? PersonId
        {
            get { return personId; }
            set { this.personId = value; }
        }

        public string PersonFullName
        {
            get { return personFullName; }
            set { this.personFullName = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam)
            {
                // The list link carries no person or model id, only the encoded Backlink.
                render += "<a href=\"PersonList.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("104") + "\">" + Query.S("168") + "</a>";
            }

            if (this.ShowDetail && this.Person != null)
            {
                render += "<a href=\"PersonDetail.aspx?PerId=" + this.Person.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("341") + ": " + HttpUtility.HtmlAttributeEncode(this.Person.FullName) + "\">" + Query.S("172") + "</a>";
            }
            else if (this.ShowDetail && this.PersonId != null)
            {
                render += "<a href=\"PersonDetail.aspx?PerId=" + this.PersonId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("341") + ": " + HttpUtility.HtmlAttributeEncode(this.PersonFullName) + "\">" + Query.S("172") + "</a>";
            }
            else if (this.ShowDetail)
            {
                // When no person is identified, PersonDetail.aspx gets only Backlink, with
                // different text keys from the per-person link.
                render += "<a href=\"PersonDetail.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("185") + "\">" + Query.S("173") + "</a>";
            }

            // View state is off for the literal, so property changes show on the next render; with
            // both flags false its text is empty.
            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
