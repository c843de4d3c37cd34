/*
 * Shows a model's details page and sends the visitor to the default page when the model is missing
 * or deleted. OnPreInit loads the model named by the M query-string token into the private _model
 * field, and Page_Load, FillLinks and OnPreRender all read it later, so that load must come first.
 * Page_Load builds HTML mail links for the owners through FillEmailOwner and stores them with the
 * description in the public string properties. It also sets the documentation link and, when class
 * info is enabled, binds the class and query grids.
 */
namespace Com.SelveDex
{
    using System;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;

    public partial class ModelInfo : PageBase
    {
        /// <summary>
        /// Set once per request in OnPreInit; it can be null when no model matches the id, which
        /// Page_Load handles by redirecting.
        /// </summary>
        private Model _model;
        private string _modelDesc;
        private string _ITOwner;
        private string _businessOwner;

        protected HtmlAnchor dnModelInfo;
        protected Localize dnModelInfoLoc;
        protected HtmlGenericControl error;
        protected Localize locModelDisabled;
        protected TabControl t1;
        protected TabPage tp1;
        protected Localize locBusowner;
        protected Localize locITowner;
        protected HtmlAnchor aDoc;
        protected Localize locDocu;
        protected TabPage tp2;
        protected GridViewFce gvClassInfo;
        protected TabPage tp3;
        protected GridViewFce gvQueryInfo;
        protected InfoPanel ipQuery;

        public ModelInfo()
        {
        }

        /// <summary>
        /// Holds the description after EncodeColors; ITOwner and BusinessOwner below hold HTML
        /// fragments built in Page_Load.
        /// </summary>
        public string ModelDesc
        {
            get { return this._modelDesc; }
            set { this._modelDesc = value; }
        }

        public string ITOwner
        {
            get { return this._ITOwner; }
            set { this._ITOwner = value; }
        }

        public string BusinessOwner
        {
            get { return this._businessOwner; }
            set { this._businessOwner = value; }
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Loading before init makes the model available to every later page event in this
            // request.
            this._model = BL.Instance.Model.GetById(Request.QueryString.GetInt(enTokens.M));
            this.FillModelInfo(this._model);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // bool.ToString() yields "True", and the string comparison is case-sensitive, so only
            // that exact casing counts as a refresh.
            bool fill = Request.QueryString[enTokens.Fill] == true.ToString();
            if (!fill)
            {
                //it's first time page visited (not clicked Refresh)
                this.FillLinks();
            }

            if (this._model != null && !this._model.IsDeleted)
            {
                // Passing false makes an empty owner slot return null instead of the no-info text,
                // so the join below can leave that slot out.
                string emailITOwner1 = FillEmailOwner(
                    this._model.ITOwnerId1,
                    this.GetLocalResourceObject("ExpertisePersonEmailSubj") + " " + this._model.Name,
                    false),
                    emailITOwner2 = FillEmailOwner(
                    this._model.ITOwnerId2,
                    this.GetLocalResourceObject("ExpertisePersonEmailSubj") + " " + this._model.Name,
                    false),
                    emailITOwner3 = FillEmailOwner(
                    this._model.ITOwnerId3,
                    this.GetLocalResourceObject("ExpertisePersonEmailSubj") + " " + this._model.Name,
                    false);

                this.ModelDesc = this.EncodeColors(this._model.Description);
                // Separators are added only between non-empty links. For example, with owner 1
                // null and owners 2 and 3 set, the result is link2 + ", " + link3. If all three
                // ids are null, the localized no-info text is used instead.
                this.ITOwner = this._model.ITOwnerId1 != null
                            || this._model.ITOwnerId2 != null
                            || this._model.ITOwnerId3 != null
                            ? emailITOwner1
                                + (!string.IsNullOrEmpty(emailITOwner1) && !string.IsNullOrEmpty(emailITOwner2) ? ", " : string.Empty)
                                + emailITOwner2
                                + ((!string.IsNullOrEmpty(emailITOwner1) || !string.IsNullOrEmpty(emailITOwner2)) && !string.IsNullOrEmpty(emailITOwner3) ? ", " : string.Empty)
                                + emailITOwner3
                            : this.GetLocalResourceObject("ITOwnerNoInfo").ToString();
                // Passing true makes a missing business owner yield the localized no-info text
                // directly.
                this.BusinessOwner = FillEmailOwner(
                    this._model.BusinessOwnerId,
                    this.GetLocalResourceObject("BusinessAnalysPersonEmailSubj") + " " + this._model.Name,
                    true);

                // A disabled model shows the error element and hides the documentation link.
                this.error.Visible = !this._model.Enabled;
                this.aDoc.HRef = "Doc.aspx?docDisplayType=1&modelId=" + this._model.Id.ToString();
                this.aDoc.Visible = this._model.Enabled;

                // The class and query tabs need both the model enabled and its class-info flag
                // set.
                var classVisible = this._model.Enabled && this._model.EnableClassModelInfo;

                this.tp2.Visible = classVisible;
                this.tp3.Visible = classVisible;

                if (classVisible)
                {
                    this.gvClassInfo.DataSource = BL.Instance.ClassDef.GetModelClassInfo(this._model.Id);
                    this.gvClassInfo.DataBind();

                    var queryInfo = BL.Instance.Query.GetModelQueryInfo(this._model.Id);

                    // A null query result hides the grid and puts the localized error into the
                    // info panel; an empty but non-null result still binds.
                    this.gvQueryInfo.Visible = queryInfo != null;

                    if (queryInfo != null)
                    {
                        this.gvQueryInfo.DataSource = queryInfo;
                        this.gvQueryInfo.DataBind();
                    }
                    else
                    {
                        this.ipQuery.SetError(this.GetLocalResourceObject("ipQueryErrorText").ToString());
                    }
                }
            }
            else 
            { 
                PageBase.RedirectToDefaultPage(this.GetLocalResourceObject("PageLoadDefaultRedirect").ToString()); 
            }
        }

        /// <summary>
        /// fill links ShowContent.aspx, or ShowXXX.aspx, when no Refresh button is pressed
        /// </summary>
        private void FillLinks()
        {
            if (this._model != null)
            {
                // Only one link is added, chosen in order: content page, then class definition,
                // then query. For class and query, DefaultShowType picks the NotUseView page;
                // otherwise the standard page is used with docDisplayType=4.
                if (this._model.DefaultShowContentPageId.HasValue)
                {
                    PageBase.AddActiveShowLink("ShowContent.aspx?id=" + this._model.DefaultShowContentPageId.Value);
                }
                else if (this._model.DefaultShowClassDefId.HasValue)
                {
                    if (this._model.DefaultShowType == (int)ModelDefaultShowType.ClassDefNew)
                    {
                        PageBase.AddActiveShowLink("ShowClassNotUseView.aspx?classDefId=" + this._model.DefaultShowClassDefId.Value);
                    }
                    else
                    {
                        PageBase.AddActiveShowLink("ShowClass.aspx?classDefId=" + this._model.DefaultShowClassDefId.Value + "&docDisplayType=4");
                    }
                }
                else if (this._model.DefaultShowQueryId.HasValue)
                {
                    if (this._model.DefaultShowType == (int)ModelDefaultShowType.QueryList)
                    {
                        PageBase.AddActiveShowLink("ShowQueryNotUseView.aspx?queryId=" + this._model.DefaultShowQueryId.Value);
                    }
                    else
                    {
                        PageBase.AddActiveShowLink("ShowQuery.aspx?queryId=" + this._model.DefaultShowQueryId.Value + "&docDisplayType=4");
                    }
                }
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            this.FillPageTitle(this.GetLocalResourceObject("PageTitle") + ": " + this._model.Name);
            base.OnPreRender(e);
            // Rebuilds the self link with the M token so that it points back to this model's page.
            this.dnModelInfo.HRef = "ModelInfo.aspx?" + enTokens.M + "=" + this._model.Id;
        }

        private string FillEmailOwner(PersonInfo owner, string subject, bool emptyResult)
        {
            // A null owner skips the lookup and returns either the no-info text or null, depending
            // on emptyResult.
            if (owner != null)
            {
                var personLink = string.Empty;
                // The full person record is fetched by id because the email address and deletion
                // state come from it, not from the PersonInfo.
                var ownerPerson = BL.Instance.Person.GetById(owner.Id);

                if (ownerPerson != null && !string.IsNullOrEmpty(ownerPerson.Email))
                {
                    // The mailto anchor is opened only when the person has an email. The subject
                    // is URI-escaped and then attribute-encoded, and a null subject becomes empty.
                    personLink = "<a class=\"anplink\" href=\"mailto:" + HttpUtility.HtmlAttributeEncode(ownerPerson.Email) + "?subject=" + HttpUtility.HtmlAttributeEncode(Uri.EscapeDataString(subject ?? string.Empty)) + "\" title=\"" + this.GetLocalResourceObject("SendEmailTitle") + "\">";
                }

                // For a deleted person, the span colour is the integer value of
                // ObjectColorEnum.DeletedObject, written after '#'.
                var deletedClass = ownerPerson != null && ownerPerson.Deleted.HasValue ? "<span style='color: #" + (int)ObjectColorEnum.DeletedObject + "'>" : string.Empty;

                // The display name comes from the PersonInfo and is HTML-encoded; the span id is
                // the owner's id.
                return personLink 
                        + "<span class='displaying-name' id='" + owner.Id + "'>" 
                        + deletedClass
                        + HttpUtility.HtmlEncode(owner.DisplayName) 
                        + "</span></a>";
            }

            return emptyResult == true 
                 ? this.GetLocalResourceObject("ITOwnerNoInfo").ToString() 
                 : null;
        }
    }
}
