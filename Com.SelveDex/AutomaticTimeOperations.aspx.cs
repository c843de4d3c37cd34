/*
 * Lists the automatic time operations owned by one class definition or one query. LoadOwner reads
 * the owner from the query string and records its id, type, model and entity. Page_Load then sets
 * the title, the new button and the back link for that owner type. It also passes the last shown
 * operation to the grid once. The data source's filter hook limits the list to the owner and to
 * the active-flag setting. The check box handler rebuilds that filter, and row deleting removes an
 * operation through the business layer. OnPreRender fills the navigation controls from the loaded
 * owner.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Resources.Forms;

namespace Com.SelveDex
{
    /// <summary>
    /// Class for AutomaticTimeOperations.aspx page
    /// </summary>	
    public class AutomaticTimeOperations : PageBase
    {
        /// <summary>
        /// Id of the owning class definition or query. ownerType says which one it is.
        /// </summary>
        private int ownerId;
        private int modelId;
        /// <summary>
        /// Any value other than ClassDef is handled as the query case in Page_Load and in the
        /// filter hook.
        /// </summary>
        private ClassDefEntityType ownerType;
        private ClassDef classDef;
        private Query query;

        protected BackToListButton backToListButton;
        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnAutomaticTimeOperation dnAutomaticTimeOperation;
        protected CheckBox chbOnlyActive;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Page_Load event
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadOwner();
            SetModelIdForLastShow(modelId);

            // The else branch reads query.Name and query.ModelId, so it needs LoadOwner to have
            // loaded a query.
            if (ownerType == ClassDefEntityType.ClassDef)
            {
                backToListButton.Text = Navigation.BackToClass;
                Title = Loader.AutomaticTimeOperationsTitle + AppConstants.DnSeparator + classDef.Name;
                // For class definition 12, the new button opens the operation form with
                // ?<class-def key>=12, so the new operation gets this owner.
                newButton2.NavigateUrl = AppConstants.AutomaticTimeOperationFormUrl + "?" + AppConstants.ClassDefIdQuery + "=" + ownerId;
                backToListButton.NavigateUrl = AppConstants.ClassListUrl + "?" + AppConstants.ModelIdQuery + "=" + classDef.ModelId;
            }
            else
            {
                backToListButton.Text = Navigation.BackToQuery;
                Title = Loader.AutomaticTimeOperationsQueryTitle + AppConstants.DnSeparator + query.Name;
                newButton2.NavigateUrl = AppConstants.AutomaticTimeOperationFormUrl + "?" + AppConstants.QueryIdQuery + "=" + ownerId;
                backToListButton.NavigateUrl = AppConstants.QueryListUrl + "?" + AppConstants.ModelIdQuery + "=" + query.ModelId;
            }

            // The stored last shown id goes to the grid and is then reset to null, so it affects
            // only this one load.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.AutomaticTimeOperation, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.AutomaticTimeOperation, null, null);
        }

        private void LoadOwner()
        {
            var qsClassDefId = Request.QueryString.GetInt(AppConstants.ClassDefIdQuery);
            var qsQueryId = Request.QueryString.GetInt(AppConstants.QueryIdQuery);

            // The class definition parameter wins; a query id given with it is ignored.
            if (qsClassDefId != null)
            {
                var classDefs = (ClassDefList)BL.Instance.ClassDef.GetByFilter(new ClassDefFilter { Id = qsClassDefId.Value });
                // Exactly one match is required. With zero or several matches the fields stay
                // unset, which leads to ErrorForward below.
                if (classDefs != null && classDefs.Count == 1)
                {
                    modelId = classDefs[0].ModelId;
                    ownerId = classDefs[0].Id;
                    ownerType = ClassDefEntityType.ClassDef;
                    classDef = classDefs[0];
                }
            }
            else if (qsQueryId != null)
            {
                var queries = (QueryList)BL.Instance.Query.GetByFilter(new QueryFilter { Id = qsQueryId.Value });
                if (queries != null && queries.Count == 1)
                {
                    modelId = queries[0].ModelId;
                    ownerId = queries[0].Id;
                    ownerType = ClassDefEntityType.Query;
                    query = queries[0];
                }
            }

            // Reached with neither entity set when no usable id was given or no single owner
            // matched.
            if (classDef == null && query == null)
            {
                ErrorForward();
            }
        }

        /// <summary>
        /// odsData_AfterCreateFilter event
        /// </summary>
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            // The cast requires the data source to create an AutomaticTimeOperationFilter, or it
            // throws InvalidCastException.
            var filter = (AutomaticTimeOperationFilter)e.Filter;

            if (ownerType == ClassDefEntityType.ClassDef)
            {
                // Only one owner id is set on the filter, the one chosen by ownerType.
                filter.OwnerClassDefId = ownerId;
            }
            else
            {
                filter.OwnerQueryId = ownerId;
            }
            // Both flags take the negation of the check box. A checked box gives false and an
            // unchecked box gives true.
            filter.Filter_OnlyActive = !chbOnlyActive.Checked;
            odsData.OnlyActive = !chbOnlyActive.Checked;
        }

        /// <summary>
        /// chbOnlyActive_CheckedChanged event
        /// </summary>
        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            // The stored filter is discarded before rebinding so the new check box state is used,
            // with OnlyActive set the same way as in the filter hook.
            odsData.DeleteFilter();
            odsData.OnlyActive = !chbOnlyActive.Checked;
            gvData.DataBind();
        }

        /// <summary>
        /// gvData_RowDeleting event
        /// </summary>
        protected void gvData_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
            try
            {
                // The grid's data key for the row is expected to be an int id.
                var id = (int)gvData.DataKeys[e.RowIndex].Value;
                var entityForDelete = BL.Instance.AutomaticTimeOperation.GetById(id);

                // Only an operation that exists and is not yet marked deleted is deleted here.
                if (entityForDelete != null && !entityForDelete.IsDeleted)
                {
                    BL.Instance.AutomaticTimeOperation.Delete(id);

                    // e.Cancel is set only after this delete, which stops the grid's own delete
                    // through its data source; rebinding then shows the list without the removed
                    // row.
                    e.Cancel = true;
                    gvData.DataBind();
                }
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is shown in the info panel; other exceptions are not
                // caught here.
                InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// OnPreRender event
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The model id is taken from the loaded owner, which LoadOwner also copied into
            // modelId.
            var mId = classDef != null ? classDef.ModelId : query.ModelId;
            var model = BL.Instance.Model.GetById(mId);
            dnModel.Model = model;
            dnModel.ShowDetail = model != null;

            dnClassDef.Visible = classDef != null;
            dnClassDef.ClassDef = classDef;

            dnQuery.Visible = query != null;
            dnQuery.Query = query;
            // This control gets the owner rather than a single operation, because this page lists
            // all of the owner's operations.
            dnAutomaticTimeOperation.ClassDef = classDef;
            dnAutomaticTimeOperation.Query = query;
        }
    }
}
