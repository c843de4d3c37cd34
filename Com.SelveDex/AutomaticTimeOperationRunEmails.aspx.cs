/*
 * Shows the emails sent by one run of an automatic time operation, in one of five list types.
 * Page_Load loads the run from the query string, then its operation, then the operation's owner (a
 * class definition or a query) to find the model id, and then checks the list type. OnPreRender
 * reads those fields to fill the navigation controls, the emails link and the back button, and
 * binds the grid last. Page_Load must fill the fields before OnPreRender reads them.
 */
using System;
using System.Web.UI.HtmlControls;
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
    /// Class for AutomaticTimeOperationRunEmails.aspx page
    /// </summary>	
    public class AutomaticTimeOperationRunEmails : PageBase
    {
        private AutomaticTimeOperation automaticTimeOperation;
        private AutomaticTimeOperationSend operationSend;
        private ClassDef classDef;
        private Query query;
        /// <summary>
        /// Taken from the query string in Page_Load and accepted only from 0 to 4; it goes into
        /// GetSendEmails and the emails link.
        /// </summary>
        private int listType;

        protected BackToListButton backButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnAutomaticTimeOperation dnAutomaticTimeOperation;
        protected HtmlAnchor dnATORunEmail;
        protected GridViewFce gvData;

        /// <summary>
        /// Model of whichever owner LoadEntities found; it stays null if no owner was loaded.
        /// </summary>
        private int? modelId = null;

        /// <summary>
        /// Page_Load event
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadEntities();
            // A missing value becomes -1, which fails the range check below, so a request without
            // a list type goes to ErrorForward.
            listType = Request.QueryString.GetInt(AppConstants.AutomaticTimeOperationRunEmailsListTypeQuery) ?? -1;
            if (listType < 0 || listType > 4)
            {
                ErrorForward();
            }
            SetModelIdForLastShow(modelId);
        }

        private void LoadEntities()
        {
            int? tempId = Request.QueryString.GetInt(AppConstants.AutomaticTimeOperationSendIdQuery);
            // The run id is read under the send-id query key, not the run-id key.
            operationSend = BL.Instance.AutomaticTimeOperation.GetRunById(tempId);

            if (operationSend == null)
            {
                ConfirmForward(Resources.Forms.Loader.AutomaticTimeOperationRunNotFound);
            }
            // The operation id comes from the loaded run, not from the query string.
            automaticTimeOperation = BL.Instance.AutomaticTimeOperation.GetById(operationSend.AutomaticTimeOperationId);
            // If the class definition id is set, only the class definition is loaded, so query
            // stays null even when a query id is also set.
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
				// An operation with neither a class definition nor a query as owner cannot be
				// placed in a model.
				ErrorForward();
            }

        }

        private void BindData()
        {
            // Bound in OnPreRender, so the grid shows data loaded after any postback events of
            // this request.
            gvData.DataSource = BL.Instance.AutomaticTimeOperation.GetSendEmails(operationSend.Id, listType);
            gvData.DataBind();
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
            
            // For list type 2 and run 15, the link is the emails URL followed by ?<list-type
            // key>=2&<send-id key>=15.
            dnATORunEmail.HRef = AppConstants.AutomaticTimeOperationSendEmailsUrl + "?" + AppConstants.AutomaticTimeOperationRunEmailsListTypeQuery + "=" + listType +
                "&" + AppConstants.AutomaticTimeOperationSendIdQuery + "=" + operationSend.Id;

            // Goes back to the runs page, which reads the operation id under the run-id query key.
            backButton.NavigateUrl = AppConstants.AutomaticTimeOperationRunUrl + "?" + AppConstants.AutomaticTimeOperationRunIdQuery + "=" + automaticTimeOperation.Id;

            BindData();
        }
    }
}
