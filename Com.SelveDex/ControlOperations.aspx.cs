/*
 * Lists the control operations that belong to one owner: a class definition, a query or a content
 * page. The owner is picked by whichever of three ids is found first in the query string.
 * GetParams runs inside Page_Load and stores the owner's id, kind, model id and entity in plain
 * fields. Page_Load uses these fields for the toolbar title and the new and back links. The data
 * source's AfterCreateFilter handler narrows the grid to the owner, and OnPreRender hands the
 * owner and its model to the navigation controls. Row deletion goes through the business layer and
 * then rebinds the grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public partial class ControlOperations : PageBase
    {
        /// <summary>
        /// Id of the loaded owner entity, used in the new-item link and in the grid filter; it is
        /// set only when the owner lookup returns exactly one row.
        /// </summary>
        int ownerId;
        int modelId;
        /// <summary>
        /// Chooses the branch in Page_Load and odsData_AfterCreateFilter; any value other than
        /// ClassDef or Query is treated as a content page.
        /// </summary>
        ControlOperationOwnerType ownerType;
        /// <summary>
        /// GetParams sets at most one of classDef, query and contentPage, because its id checks
        /// form an else-if chain; the visibility of the navigation controls in OnPreRender depends
        /// on this.
        /// </summary>
        ClassDef classDef;
        Query query;
        ContentPage contentPage;

        protected void Page_Load(object sender, EventArgs e)
        {
            // GetParams must run first, since every later step reads the owner fields it sets.
            GetParams();
            PageBase.SetOpener(this.modelId);
            if (ownerType == ControlOperationOwnerType.ClassDef)
            {
                backToListButton.Text = Translator.Translate("DNTBackToClassDef");
                this.SetToolbarTitle(Translator.Translate("DNTManageClassDef") + ": " + classDef.Name);
                this.newButton2.NavigateUrl = "~/ControlOperationDetail.aspx?" + QueryStringNames.owner_id + "=" + ownerId;
                this.backToListButton.NavigateUrl = "~/ClassDefs.aspx?" + QueryStringNames.model_id + "=" + classDef.ModelId;
            }
            else if (ownerType == ControlOperationOwnerType.Query)
            {
                backToListButton.Text = Translator.Translate("DNTBackToQry");
                this.SetToolbarTitle(Translator.Translate("DNTManageQry") + ": " + query.Name);
                this.newButton2.NavigateUrl = "~/ControlOperationDetail.aspx?" + QueryStringNames.owner_query_id + "=" + ownerId;
                this.backToListButton.NavigateUrl = "~/Queries.aspx?" + QueryStringNames.model_id + "=" + query.ModelId;
            }
            else
            {
                backToListButton.Text = Translator.Translate("DNTBackToContentPage");
                this.SetToolbarTitle(Translator.Translate("DNTManageContentPage") + ": " + contentPage.Title);
                this.newButton2.NavigateUrl = "~/ControlOperationDetail.aspx?" + QueryStringNames.owner_content_page_id + "=" + ownerId;
                // A content page's ModelId can be null; a page without a model gets model_id=0 in
                // the back link.
                this.backToListButton.NavigateUrl = "~/ContentPages.aspx?" + QueryStringNames.model_id + "=" + (contentPage.ModelId ?? 0);
            }

            // Passes the remembered last-shown ControlOperation id to the grid, then resets the
            // stored value to null, so it is used for one render only.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ControlOperation, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.ControlOperation, null, null);
        }

        /// <summary>
        /// Checks class_def_id, then query_id, then content_page_id, and uses only the first one
        /// present; for example, a URL with class_def_id=5 and query_id=9 loads class definition 5.
        /// Each lookup uses GetByFilter on Id and is accepted only if exactly one row comes back.
        /// </summary>
        private void GetParams()
        {
            int? classDefId = Request.QueryString.GetInt(QueryStringNames.class_def_id);
            int? queryId = Request.QueryString.GetInt(QueryStringNames.query_id);
            int? contentPageId = Request.QueryString.GetInt(QueryStringNames.content_page_id);

            if (classDefId != null)
            {
                ClassDefList xcds = (ClassDefList)BL.Instance.ClassDef.GetByFilter(new ClassDefFilter { Id = classDefId.Value });
                // No match or several matches leave the fields unset, which leads to the error
                // check below.
                if (xcds != null && xcds.Count == 1)
                {
                    this.modelId = xcds[0].ModelId;
                    this.ownerId = xcds[0].Id;
                    this.ownerType = ControlOperationOwnerType.ClassDef;
                    this.classDef = xcds[0];
                }
            }
            else if (queryId != null)
            {
                QueryList qs = (QueryList)BL.Instance.Query.GetByFilter(new QueryFilter { Id = queryId.Value });
                if (qs != null && qs.Count == 1)
                {
                    this.modelId = qs[0].ModelId;
                    this.ownerId = qs[0].Id;
                    this.ownerType = ControlOperationOwnerType.Query;
                    this.query = qs[0];
                }
            }
            else if (contentPageId != null)
            {
                ContentPageList cps = (ContentPageList)BL.Instance.ContentPage.GetByFilter(new ContentPageFilter { Id = contentPageId.Value });
                if (cps != null && cps.Count == 1)
                {
                    // A null ModelId is stored as 0.
                    this.modelId = cps[0].ModelId ?? 0;
                    this.ownerId = cps[0].Id;
                    this.ownerType = ControlOperationOwnerType.ContentPage;
                    this.contentPage = cps[0];
                }
            }

            // Reached with nothing loaded when no id was given or a lookup did not return exactly
            // one row; the rest of the page dereferences these entities.
            if (this.classDef == null && this.query == null && this.contentPage == null)
            {
                PageBase.ThrowExceptionViewError();
            }
        }

        /// <summary>
        /// Adds the owner restriction to the filter the data source has just built; the cast
        /// requires that filter to be a ControlOperationFilter. Only one of the three owner
        /// properties is set.
        /// </summary>
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ControlOperationFilter controlFilter = (ControlOperationFilter)e.Filter;
            if (this.ownerType == ControlOperationOwnerType.ClassDef)
            {
                controlFilter.OwnerClassDefId = this.ownerId;
            }
            else if (this.ownerType == ControlOperationOwnerType.Query)
            {
                controlFilter.OwnerQueryId = this.ownerId;
            }
            else
            {
                controlFilter.OwnerContentPageId = this.ownerId;
            }
        }

        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // Reads the row's id from the grid's DataKeys at the deleted row's index.
                int id = (int)this.gvData.DataKeys[e.RowIndex].Value;
                ControlOperation item = BL.Instance.ControlOperation.GetById(id);
                if (item != null)
                {
                    // Setting e.Cancel after the business-layer delete stops the grid from running
                    // its own delete through the data source; DataBind then reloads the rows.
                    BL.Instance.ControlOperation.Delete(id);
                    e.Cancel = true;
                    this.gvData.DataBind();
                }
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Uses the class definition's model if one is loaded, otherwise the query's, otherwise
            // the content page's, with null becoming 0. For example, with only a query loaded,
            // classDef is null and query is not, so query.ModelId is used.
            int modelId = this.classDef == null ? this.query == null ? this.contentPage.ModelId ?? 0 : this.query.ModelId : this.classDef.ModelId;
            Model model = BL.Instance.Model.GetById(modelId);
            this.dnModel.Model = model;
            // The model detail is shown only when GetById finds a model, which depends on the id,
            // e.g. 0 for a content page without a model.
            this.dnModel.ShowDetail = model != null;
            this.dnClassDef.Visible = this.classDef != null;
            this.dnClassDef.ClassDef = this.classDef;
            this.dnQuery.Visible = this.query != null;
            this.dnQuery.Query = this.query;
            this.dnContentPage.Visible = this.contentPage != null;
            this.dnContentPage.ContentPage = this.contentPage;
            // All three owners are passed on; the two not loaded are null.
            this.dnControlOperation.ClassDef = this.classDef;
            this.dnControlOperation.Query = this.query;
            this.dnControlOperation.ContentPage = this.contentPage;
        }
    }
}
