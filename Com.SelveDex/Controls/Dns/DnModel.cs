/*
 * Renders the model navigation links as anchor markup in pre-render and appends them as one
 * literal control. The list link depends only on ShowSeznam and never carries an id. The detail
 * link takes its id from Model first, then from ModelId with ModelName. Otherwise it falls back to
 * an id-less link, which ShowDetailNew can switch off.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnModel pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnModel : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private bool showDetailNew;
        private Common.Entities.Model model;
        private int? modelId;
        private string modelName;

        /// <summary>
        /// ShowDetailNew starts as true, so the id-less detail link appears unless the page sets it
        /// to false.
        /// </summary>
        public DnModel() : base() { this.ShowDetailNew = true; }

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

        public bool ShowDetailNew
        {
            get { return showDetailNew; }
            set { this.showDetailNew = value; }
        }

        public Common.Entities.Model Model
        {
            get { return model; }
            set { this.model = value; }
        }

        public int? ModelId
        {
            get { return modelId; }
            set { this.modelId = value; }
        }

        public string ModelName
        {
            get { return modelName; }
            set { this.modelName = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam)
            {
                render += "<a href=\"ModelList.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("324") + "\">" + Query.S("355") + "</a>";
            }

            if (this.ShowDetail && this.Model != null)
            {
                render += "<a href=\"ModelDetail.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("312") + ": " + HttpUtility.HtmlAttributeEncode(this.Model.Name) + "\">" + Query.S("354") + "</a>";
            }
            else if (this.ShowDetail && this.ModelId != null)
            {
                // Used when only the id and name are known: ModelId fills ModId and ModelName is
                // attribute-encoded into the title.
                render += "<a href=\"ModelDetail.aspx?ModId=" + this.ModelId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("312") + ": " + HttpUtility.HtmlAttributeEncode(this.ModelName) + "\">" + Query.S("354") + "</a>";
            }
            else if (this.ShowDetail && this.ShowDetailNew && this.Model == null)
            {
                // Reached only with ShowDetail on and neither Model nor ModelId set; if
                // ShowDetailNew is false, no detail link is rendered at all.
                render += "<a href=\"ModelDetail.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("320") + "\">" + Query.S("360") + "</a>";
            }

            // View state is off for the literal, so the links follow the property values of the
            // current request every time.
            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
