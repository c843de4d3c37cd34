/*
 * Renders the org structure navigation links as anchor markup during pre-render and appends them
 * as one literal control. Each link takes the first source that is present. When only the
 * OrgStructure entity is given, the list link's model id comes from the ClassDef that
 * OrgStructure.ClassDefId names, which needs a business-layer lookup. Detail links prefer the
 * entity, then OrgStructureId with OrgStructureName, then Model, and finally no id.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnOrgStructure pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnOrgStructure : Control
    {
        private bool showSeznam;
        private bool showDetail;
        private Common.Entities.Model model;
        private Common.Entities.OrgStructure orgStructure;
        private int? orgStructureId;
        /// <summary>
        /// This is read only when OrgStructure is null, and is attribute-encoded into the detail
        /// link's title alongside OrgStructureId.
        /// </summary>
        private string orgStructureName;

        public DnOrgStructure() : base() { }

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

        public Common.Entities.OrgStructure OrgStructure
        {
            get { return orgStructure; }
            set { this.orgStructure = value; }
        }

        public int? OrgStructureId
        {
            get { return orgStructureId; }
            set { this.orgStructureId = value; }
        }

        public string OrgStructureName
        {
            get { return orgStructureName; }
            set { this.orgStructureName = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;
            string backlink = HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl);

            if (this.ShowSeznam && this.Model != null)
            {
                render += "<a href=\"OrgStructureList.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("028") + "\">" + Query.S("062") + "</a>";
            }
            else if (this.ShowSeznam && this.OrgStructure != null)
            {
                // Unlike the other branches, this one calls the business layer: the class
                // definition is loaded by OrgStructure.ClassDefId and its ModelId scopes the list.
                // A ClassDefId of 12 whose ModelId is 3 gives OrgStructureList.aspx?ModId=3. The
                // lookup runs only when Model is null.
                Common.Entities.ClassDef classDef = BL.Instance.ClassDef.GetById(OrgStructure.ClassDefId);
                render += "<a href=\"OrgStructureList.aspx?ModId=" + classDef.ModelId + "&Backlink=" + backlink + "\" title=\"" + Query.S("028") + "\">" + Query.S("062") + "</a>";
            }
            else if (this.ShowSeznam)
            {
                render += "<a href=\"OrgStructureList.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("028") + "\">" + Query.S("062") + "</a>";
            }

            if (this.ShowDetail && this.OrgStructure != null)
            {
                render += "<a href=\"OrgStructureDetail.aspx?OstId=" + this.OrgStructure.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("318") + ": " + HttpUtility.HtmlAttributeEncode(this.OrgStructure.Name) + "\">" + Query.S("065") + "</a>";
            }
            else if (this.ShowDetail && this.OrgStructureId != null)
            {
                render += "<a href=\"OrgStructureDetail.aspx?OstId=" + this.OrgStructureId.Value + "&Backlink=" + backlink + "\" title=\"" + Query.S("318") + ": " + HttpUtility.HtmlAttributeEncode(this.OrgStructureName) + "\">" + Query.S("065") + "</a>";
            }
            else if (this.ShowDetail && this.Model != null)
            {
                // With ShowDetail on but no org structure identified, the link is keyed by ModId
                // and uses the other text keys; with no Model either, the last branch drops the id
                // entirely.
                render += "<a href=\"OrgStructureDetail.aspx?ModId=" + this.Model.Id + "&Backlink=" + backlink + "\" title=\"" + Query.S("319") + "\">" + Query.S("066") + "</a>";
            }
            else if (this.ShowDetail)
            {
                render += "<a href=\"OrgStructureDetail.aspx?Backlink=" + backlink + "\" title=\"" + Query.S("319") + "\">" + Query.S("066") + "</a>";
            }

            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
