/*
 * Builds the message loc navigation links as raw anchor markup during pre-render and adds them as
 * one literal child control. The page sets the Show flags and an identifying value (the MessageLoc
 * entity, MessageLocId with MessageLocCode, or Model) before pre-render. Each if/else chain takes
 * the first source present, so the entity wins over the id pair and the id pair over the model.
 * Every link carries the current request URL as an encoded Backlink parameter.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnMessageLoc pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnMessageLoc : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private Common.Entities.Model model;
        private Common.Entities.MessageLoc messageLoc;
        /// <summary>
        /// This id and MessageLocCode are read only when MessageLoc is null: the id goes into MolId
        /// and the code is attribute-encoded into the title.
        /// </summary>
        private int? messageLocId;
        private string messageLocCode;

        public DnMessageLoc() : base() { }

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

        public Common.Entities.MessageLoc MessageLoc
        {
            get { return messageLoc; }
            set { this.messageLoc = value; }
        }

        public int? MessageLocId
        {
            get { return messageLocId; }
            set { this.messageLocId = value; }
        }

        public string MessageLocCode
        {
            get { return messageLocCode; }
            set { this.messageLocCode = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            // RawUrl is URL-encoded so that its own ?, & and = cannot split the outer query
            // string; for example /MessageLocDetail.aspx?MolId=3 becomes
            // %2fMessageLocDetail.aspx%3fMolId%3d3. A current HTTP request is required here.
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam && this.Model != null)
            {
                render += "<a href=\"MessageLocList.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("023") + "\">" + Query.S("044") + "</a>";
            }
            else if (this.ShowSeznam && this.MessageLoc != null)
            {
                // Without a Model, the list is scoped by the entity's ModelId; ModelId 7 gives
                // MessageLocList.aspx?ModId=7&Backlink=...
                render += "<a href=\"MessageLocList.aspx?ModId=" + this.MessageLoc.ModelId + "&Backlink=" + backlink + "\" title=\"" + Query.S("023") + "\">" + Query.S("044") + "</a>";
            }
            else if (this.ShowSeznam)
            {
                render += "<a href=\"MessageLocList.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("023") + "\">" + Query.S("044") + "</a>";
            }

            if (this.ShowDetail && this.MessageLoc != null)
            {
                render += "<a href=\"MessageLocDetail.aspx?MolId=" + this.MessageLoc.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("310") + ": " + HttpUtility.HtmlAttributeEncode(this.MessageLoc.Code) + "\">" + Query.S("047") + "</a>";
            }
            else if (this.ShowDetail && this.MessageLocId != null)
            {
                render += "<a href=\"MessageLocDetail.aspx?MolId=" + this.MessageLocId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("310") + ": " + HttpUtility.HtmlAttributeEncode(this.MessageLocCode) + "\">" + Query.S("047") + "</a>";
            }
            else if (this.ShowDetail && this.Model != null)
            {
                // With no message loc identified but a Model given, the detail link carries ModId
                // instead of MolId and uses the other pair of text keys.
                render += "<a href=\"MessageLocDetail.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("311") + "\">" + Query.S("048") + "</a>";
            }
            else if (this.ShowDetail)
            {
                render += "<a href=\"MessageLocDetail.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("311") + "\">" + Query.S("048") + "</a>";
            }

            // The literal is kept out of view state, so the markup is rebuilt on each request from
            // the current property values; with both flags false its text is empty.
            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
