/*
 * Lists the runs of one automatic time operation, which can be narrowed by an identificator text.
 * Page_Load loads the operation from the query string and then its owner (a class definition or a
 * query) to set the model id. BindData runs in every OnPreRender and reads the text box's current
 * value. A postback from the filter button therefore reruns the search with the typed text, and
 * the clear button empties the text before that bind. OnPreRender also fills the navigation
 * controls and links from the fields that Page_Load loaded.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Class for AutomaticTimeOperationRuns.aspx page
    /// </summary>	
    public class AutomaticTimeOperationRuns : PageBase
    {
        private AutomaticTimeOperation automaticTimeOperation;
        private ClassDef classDef;
        private Query query;

        protected BackToListButton backButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnAutomaticTimeOperation dnAutomaticTimeOperation;
        protected HtmlAnchor dnATORun;
        protected Panel pqf;
        protected Localize filterIdentificator;
        protected Button filter;
        protected Button clear;
        protected TextBox fIdentificator;
        protected GridViewFce gvData;

        private int? modelId = null;

        /// <summary>
        /// Page_Load event
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadEntities();
            SetModelIdForLastShow(modelId);
        }

        private void LoadEntities()
        {
            // The operation id is read under the run-id query key. The run emails page builds its
            // back link under the same key.
            int? tempId = Request.QueryString.GetInt(AppConstants.AutomaticTimeOperationRunIdQuery);
            automaticTimeOperation = BL.Instance.AutomaticTimeOperation.GetById(tempId);
            if (automaticTimeOperation == null)
            {
                ConfirmForward(Resources.Forms.Loader.AutomaticTimeOperationNotFound);
            }

            // The class definition takes precedence. If both owner ids are set, only the class
            // definition is loaded and query stays null.
            if (automaticTimeOperation.OwnerClassDefId != null)
            {
                classDef = BL.Instance.ClassDef.GetById(automaticTimeOperation.OwnerClassDefId);
                if (classDef != null)
                {
                    modelId = classDef.ModelId;
                }
                else
                {
                    ErrorForward();
                }
            }
            else if (automaticTimeOperation.OwnerQueryId.HasValue)
            {
                query = BL.Instance.Query.GetById(automaticTimeOperation.OwnerQueryId);
                if (query != null)
                {
                    modelId = query.ModelId;
                }
                else
                {
                    ErrorForward();
                }
            }
            else
            {
                // An operation without an owner has no model to show, so it is treated as an
                // error.
                ErrorForward();
            }
        }

        private void BindData()
        {
            // The identificator text is passed as typed. After clear_Click it is an empty string.
            gvData.DataSource = BL.Instance.AutomaticTimeOperation.GetRunsById(automaticTimeOperation.Id, fIdentificator.Text);
            gvData.DataBind();
        }

        /// <summary>
        /// filter_Click event
        /// </summary>
        protected void filter_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// clear_Click event
        /// </summary>
        protected void clear_Click(object sender, EventArgs e)
        {
            // This runs before OnPreRender, so the BindData there already sees the emptied filter.
            fIdentificator.Text = string.Empty;
        }

        /// <summary>
        /// OnPreRender event
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            var model = BL.Instance.Model.GetById(modelId);
            dnModel.Model = model;
            dnModel.ShowDetail = model != null;

            dnClassDef.Visible = classDef != null;
            dnClassDef.ClassDef = classDef;

            dnQuery.Visible = query != null;
            dnQuery.Query = query;
            dnAutomaticTimeOperation.AutomaticTimeOperation = automaticTimeOperation;

            // A link to this same page for the current operation.
            dnATORun.HRef = AppConstants.AutomaticTimeOperationRunUrl + "?" + AppConstants.AutomaticTimeOperationRunIdQuery + "=" + automaticTimeOperation.Id;

            // The back link points to the event list of the owner. For class definition 7 it ends
            // with ?<class-def key>=7. When classDef is null this reads query.Id, so it depends on
            // LoadEntities having found one of the two owners.
            backButton.NavigateUrl = UrlBuilder.DbSqlEventList + "?" + (classDef != null
                ? AppConstants.ClassDefIdQuery + "=" + classDef.Id
                : AppConstants.QueryIdQuery + "=" + query.Id);

            // Bound after all controls are set up, using the filter text as it stands after the
            // click handlers.
            BindData();
        }
    }
}
