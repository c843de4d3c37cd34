/*
 * Code-behind for the page that shows, creates, edits, mass-changes or archives one data row of a
 * class definition or query, and hosts user scripts around that form. OnPreInit reads the ids from
 * the URL and registers script parameters. entityForm_BeforeOnInit hands those ids to the entity
 * form and sets the task and mass-change flags. OnInit builds the master-detail relation grids
 * into three panels. Page_Load checks rights and settles the back URL. The binding events fill the
 * grids with the bound row. OnPreRender sets titles, buttons and captions. Permission results are
 * cached in nullable fields for the request, while the bound row, task state and back URL live in
 * ViewState across postbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Scripts;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    /// <summary>
	/// Provides an encapsulation area for working with <see cref="Com.SelveDex.Common.Entities.DataRow">DataRow</see>.
	/// </summary>
    public partial class DataDetail : PageBase
	{
        private sealed partial class TabGroup
        {
            /// <summary>
            /// Static, so it is shared by every TabGroup in the process and is never reset per
            /// request; each constructor call takes the next number.
            /// </summary>
            private static int counter;
            /// <summary>
            /// The one literal that holds the script tab array of a panel region; every TabGroup of
            /// that region points at it, and its text contains each group's placeholder until
            /// captions are filled in.
            /// </summary>
            private LiteralControl literal;
            /// <summary>
            /// Caption text that replaces the placeholder in the shared literal once row counts are
            /// known.
            /// </summary>
            private string tabName;
            /// <summary>
            /// Relation grids placed in this tab; with one control the caption shows its row count,
            /// with several it shows a marker when any has rows.
            /// </summary>
            private List<Control> controls;
            /// <summary>
            /// Unique token written into the script array and later replaced by the tab caption.
            /// </summary>
            private string placeholder;

            /// <summary>
            /// Post-increment means a counter of 5 yields the placeholder "__ssId5__" and leaves
            /// the counter at 6, so two groups never share a token.
            /// </summary>
            public TabGroup()
            {
                SetControls(new List<Control>());
                int id = counter++;
                SetPlaceholder("__ssId" + id + "__");
            }
        }

        #region - Variables -
        /// <summary>
        /// True when the URL mode parameter equals the ModeAsNew setting and the row is not a task;
        /// one form then edits every row of the class at once.
        /// </summary>
        bool isMassChange = false;
        // AllowInsert checked and "is save" event - OnSave
        bool canInsert = false;
        // AllowUpdate checked and "is save" event - OnSave
        bool canUpdate = false;
        // AllowUpdate checked and "is save multichange" event - OnSaveMultiChange
        bool canMultiChange = false;
        // now object
        Model model = null;

        // <summary>
        // true if load this data detail for task
        // </summary>
        bool isTask = false;
        // <summary>
        // true if user submits this task
        // </summary>
        bool finishTask = false;
        // <summary>
        // data row property for task save operation
        // </summary>
        Hashtable taskDataRowProperty = null;

        /// <summary>
        /// Replaced by the saved row's id in entityForm_SaveEntity, so later redirects and relation
        /// grids refer to the new row.
        /// </summary>
        int? id = null;// now id (of data row)

        /// <summary>
        /// Both values, together with id, classDef, query and classDefBase, are filled only by
        /// LoadIdFromUrl in OnPreInit.
        /// </summary>
        int? parentId = null;// from query string
        int? classDefId = null;// from query string

        ClassDef classDef;
        // query
        Query query;
        // class def base
        IClassDefBase classDefBase;
        /// <summary>
        /// Created in OnInit around entityForm; its save, delete and task events are routed back to
        /// this page's handlers.
        /// </summary>
        private JSDataDetailForm jsDetailForm;
        /// <summary>
        /// Starts true and is overwritten in OnLoadComplete; any call to SetValueForLazyBindLoad
        /// sets it false, and OnPreRender fills the relation grids from ViewState only while it is
        /// still true.
        /// </summary>
        private bool lazyLoadPending = true;
        #endregion

        #region - Controls -
        protected BackToListButton backButton;
        protected NewButton newButton;
        protected NewButton newButtonAsNew;
        protected SaveButton saveButton;
        protected ToolbarButton deleteButton;
        protected HyperLinkButton archive;
        protected HyperLinkButton archiveDetail;
        protected Literal dnLit;
        protected ToolbarListButton tbNext;
        /// <summary>
        /// The dnNext controls are navigation links to model, class, query and column management,
        /// shown in OnPreRender only when the user may modify the model.
        /// </summary>
        protected HtmlGenericControl dnNextModel;
        protected HtmlAnchor dnNextModelA;
        protected HtmlImage dnNextModelAImg;
        protected Localize dnNextModelALink;
        protected HtmlGenericControl dnNextClassDefs;
        protected HtmlAnchor dnNextClassDefsA;
        protected HtmlImage dnNextClassDefsAImg;
        protected Localize dnNextClassDefsALink;
        protected HtmlGenericControl dnNextClassDef;
        protected HtmlAnchor dnNextClassDefA;
        protected HtmlImage dnNextClassDefAImg;
        protected Localize dnNextClassDefALink;
        protected HtmlGenericControl dnNextQuerys;
        protected HtmlAnchor dnNextQuerysA;
        protected HtmlImage dnNextQuerysAImg;
        protected Localize dnNextQuerysALink;
        protected HtmlGenericControl dnNextQuery;
        protected HtmlAnchor dnNextQueryA;
        protected HtmlImage dnNextQueryAImg;
        protected Localize dnNextQueryALink;
        protected HtmlGenericControl dnNextColumn;
        protected HtmlAnchor dnNextColumnA;
        protected HtmlImage dnNextColumnAImg;
        protected Localize dnNextColumnALink;
        protected NavigationUC navigationUC;
        protected LiteralMore infoDesc;
        protected HtmlGenericControl divTask;
        protected ToolbarButton taskSave;
        protected Localize loc;
        protected Panel mdRelTop;
        protected DataRowEntityForm entityForm;
        protected Panel mdRelMiddle;
        protected Panel mdRelBottom;
        protected Literal lSchemeCM;
        #endregion

        #region - variables (lazy load) -
        /// <summary>
        /// Null means not computed yet; ChkCanDeleteRow evaluates it once and then returns the
        /// cached value for the rest of the request.
        /// </summary>
        private bool? canDeleteRow = null;
        /// <summary>
        /// Same caching as canDeleteRow for ChkCanSaveDetail; entityForm_SaveEntity resets it to
        /// null so the next check reflects the saved row.
        /// </summary>
        private bool? canSaveDetail = null;
        /// <summary>
        /// Keys are ClassDefMDRelation objects and values the grid controls built for them; a
        /// non-empty map keeps LazyLoadMdRelationWrap from building the grids twice.
        /// </summary>
        private Hashtable mdRelationControls = new Hashtable();
        /// <summary>
        /// Every TabGroup created while building tabbed relations, in creation order;
        /// SetValueForLazyBindLoad_Tab walks it to write the tab captions.
        /// </summary>
        private List<TabGroup> lazyTabs = new List<TabGroup>();
        #endregion


        #region - PreInit, Init, Load, AfterLoad -
        /// <summary>
		/// Initializes the properties of the page <see cref="Control">controls</see>.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs">EventArgs</see> that contains the event data.</param>
		protected override void OnPreInit(EventArgs e)
		{
			// The base class runs first, before the page reads the URL or registers any script
			// parameter.
			base.OnPreInit(e);

            // Parses the query string into the parent, class def and row ids and resolves the
            // class def or query behind them; every later step reads these fields.
            DataRowEntityForm.LoadIdFromUrl(Request.QueryString, out parentId, out classDefId, out id, out classDef, out query, out classDefBase);
            if (classDefBase == null)
            {
                FormSystemErrorMessage();
            }

            // The model is looked up from the class def base; FormSystemModelMessage is then given
            // it, and its id is passed to the site master for user documentation.
            model = BL.Instance.Model.GetById(classDefBase.ModelId);
            FormSystemModelMessage(model);

            GetSiteMaster().ModelIdForUserDocumentation = model.Id;
            // Errors from the detail script are logged against a class def detail or a query
            // detail, depending on the entity type.
            ErrorLogSourceObjectType eloSourceObjectType = classDefBase.EntityType == ClassDefEntityType.ClassDef ? ErrorLogSourceObjectType.ClassDefDetail : ErrorLogSourceObjectType.QueryDetail;
            // Parameters are registered only when InitScript succeeds; elsewhere the page tests
            // PageScript for null before using it.
            if (InitScript(SystemPageScript.Script_DataDetail, classDefBase.ScriptDetail, eloSourceObjectType, classDefBase.Id, classDefBase.Id, ScriptBlockType.ClassDefDataDetail))
			{
                // Passes the entity type, cast to int, under this parameter name.
                PageScript.AddParameter("__p_AllowInsert", (int)classDefBase.EntityType);
                PageScript.AddParameter("__p_ClassDef", classDef);
                PageScript.AddParameter("__p_Query", query);
                // True when the URL carried a row id, so the script can tell an existing row from
                // a new one.
                PageScript.AddParameter("__p_RowExists", id.HasValue);
                PageScript.AddParameter("__p_Model", model);
                PageScript.AddParameter("__p_Id", id);
                PageScript.AddParameter("__p_ParentId", parentId);
			}
		}

        /// <summary>
        /// Raised by the entity form once its columns are loaded; the column set is offered to the
        /// script, and __f_AfterLoadColumns runs only when the detail script flag contains 'O'.
        /// </summary>
        protected void entityForm_AfterLoadColumns(object sender, ScriptEventEventArgs e)
        {
            if (PageScript != null)
            {
                PageScript.AddParameter("__p_Columns", entityForm.Columns);
            }
            if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('O'))
            {
                RunScriptFunction("__f_AfterLoadColumns");
            }
        }

		/// <summary>
		/// Raised before the entity form initialises, so the page can hand over the ids and
		/// subscribe to its column event before the form loads anything.
		/// </summary>
		protected void entityForm_BeforeOnInit(object sender, EventArgs e)
		{
            // The handler is attached before SetObject so that it is already in place when the
            // form starts working with the ids.
            entityForm.AfterLoadColumns += entityForm_AfterLoadColumns;
            entityForm.SetObject(parentId, classDefId, id, classDef, query, classDefBase);

            #region - Task -
            isTask = false;
            // Only class definitions can be workflow tasks; the check uses classDefId.Value, so a
            // class def entity type needs a class def id in the URL.
            if (classDefBase != null && classDefBase.EntityType == ClassDefEntityType.ClassDef)
            {
                isTask = BL.Instance.WorkFlowSeq.IsClassDefForTask(classDefId.Value);
            }
            // Runs here rather than in Page_Load because it switches the entity form to New mode
            // before the form initialises.
            ChecModeAsNewForTask();
            #endregion
        }

        /// <summary>
		/// Raises the <see cref="Control.Init">Init</see> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs">EventArgs</see> that contains the event data.</param>
		protected override void OnInit(EventArgs e)
		{
			// Relation grids are created during Init so that these dynamic controls are already in
			// the tree when ASP.NET restores their view state on postback.
			base.OnInit(e);
            LazyLoadMdRelationWrap(classDefBase);
            // The script wrapper exposes the form to user scripts; its save and delete checks call
            // ChkCanSaveDetail and ChkCanDeleteRow.
            jsDetailForm = new JSDataDetailForm(entityForm);
            jsDetailForm.CheckSaveOperationEventHandler += new CheckOperationEventHandler(detailForm_CheckSaveOpetation);
            jsDetailForm.CheckDeleteOperationEventHandler += new CheckOperationEventHandler(detailForm_CheckDeleteOperation);
            jsDetailForm.DeleteEntity += new EventHandler(detailForm_DeleteEntity);
            jsDetailForm.SaveEntity += new SaveDetailFormEventHandler(detailForm_SaveEntity);
            jsDetailForm.SaveWorkflowTask += new SaveWorkflowTaskEventHandler(detailFormTaskSave_Click);
            if(PageScript != null)
            {
                PageScript.AddParameter("__p_Form", jsDetailForm);
                // Registers the back button with the script form so scripts can reach it.
                PageScript.OGForm.AddControl("backButton", backButton);
            }
        }

        /// <summary>
		/// Handles the <see cref="Control.Load">Load</see> event of the page.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs">EventArgs</see> that contains the event data.</param>
		protected void Page_Load(object sender, EventArgs e)
		{
            #region - Load - Check Page -
            // A missing data parent is reported as a forbidden message; the later lines still read
            // DataParent.
            if (entityForm.DataParent == null)
            {
                PageBase.MessageAddToForbidden(MessageProvider.Message_DataDetail_CantSaveDataType());
            }
            FormSystemModelMessage(entityForm.DataParent.ModelId);

            // Multi-change is allowed whenever the user's right on the class is anything other
            // than None.
            canMultiChange = !(BL.Instance.Right.HaveUserRightByClassDef(entityForm.DataParent.Id, ClassDefRoleOperation.MultiChange) == RoleRight.None);
            // Must follow the canMultiChange assignment above, because the mass-change checks call
            // CheckAccessRight(canMultiChange).
            ChecModeAsNewForTask_Load();
            #endregion

            #region - Load - Save buttons -
            // The save-as-new target opens this detail page for the same class in new mode.
            saveButton.SaveANewUrl = UrlGenerator.GetDataDetailUrl(classDefBase) + "?parentId=" + classDefBase.Id + "&mode=new";
            // SaveAndStay can be null, so the redirect handler is attached only when it exists.
            if (saveButton.SaveAndStay != null)
            {
                saveButton.SaveAndStay.AfterSaveAndStay += new EventHandler(SaveAndStay_AfterSaveAndStay);
            }
            #endregion

            #region - Load - check permissions - 
            // A task grants update without consulting class rights and always disables
            // multi-change; canInsert stays false.
            if(isTask)
            {
                canUpdate = true;
                canMultiChange = false;
            }
            else
            {
                #region - Check user right - DataRow.Insert or DataRow.Update -
                // When the class is set to open its deepest descendant, the loaded row is traced
                // down its hierarchy; for example row 10 whose deepest child is row 12 under class
                // 7 redirects to parentId=7&id=12.
                if (entityForm.ClassDef != null && entityForm.ClassDef.DetailRedirectToLastChild)
                {
                    ClassDefList allChildCd = BL.Instance.ClassDef.GetAll().GetAllChildFromClassDef(entityForm.ClassDef.Id);
                    // Only classes that have child classes, and only an existing row, can have a
                    // deeper descendant.
                    if (allChildCd.Count > 0 && id.HasValue)
                    {
                        DataRow dataRow = BL.Instance.DataRow.GetById(null, id.Value, classDefId.Value, ClassDefEntityType.ClassDef, null);
                        if (dataRow != null)
                        {
                            // Máme záznam, najděme jeho nejníže položeného potomka.
                            int lastDataRowParentId;
                            int lastDataRowChildId;
                            BL.Instance.DataRow.FindLastDataRowInHierarchy(null, dataRow, out lastDataRowParentId, out lastDataRowChildId);

                            // No redirect when the found row is the loaded row itself, which
                            // avoids a redirect loop.
                            if (lastDataRowParentId != dataRow.ParentId || lastDataRowChildId != dataRow.Id)
                            {
                                // Vyber nalezeného potomka
                                FormRedirect(UrlGenerator.GetDataDetailUrl(classDefBase) + "?parentId=" + lastDataRowParentId + "&id=" + lastDataRowChildId);
                            }
                        }
                    }
                }
                // Reading the detail needs the ReadDetail right; insert and update are then
                // derived the same way as multi-change, as "anything but None".
                CheckAccessRight(entityForm.DataParent.Id, ClassDefRoleOperation.ReadDetail);
                canInsert = !(BL.Instance.Right.HaveUserRightByClassDef(entityForm.DataParent.Id, ClassDefRoleOperation.Insert) == RoleRight.None);
                canUpdate = !(BL.Instance.Right.HaveUserRightByClassDef(entityForm.DataParent.Id, ClassDefRoleOperation.Update) == RoleRight.None);
                #endregion
            }
            #endregion

            #region - Load - check DataDetail form type -
            // The detail view must be enabled on the data parent.
            if (!entityForm.DataParent.EnableShowDetail)
            {
                PageBase.MessageAddToForbidden(MessageProvider.Message_DataDetail_ClassDetailIsNotEnabled());
            }
            // A query-based detail can only show an existing row, so it needs an id in the URL.
            if (entityForm.DataParent.EntityType == ClassDefEntityType.Query)
            {
                if(!entityForm.GetIdFromUrl().HasValue)
                {
                    PageBase.MessageAddToForbidden(MessageProvider.Message_DataDetail_ClassDefShowMasterPageOnly());
                }
            }
            #endregion
            navigationUC.DataParent = entityForm.DataParent;
            #region - Load - IS POST BACK -
            if (IsPostBack)
            {
                // On postback the form re-reads which file inputs were selected.
                entityForm.LoadFileIsSelect();
            }
            #endregion

            #region - Load - Back Url -
            // The back URL is decided once on the first request and carried in ViewState;
            // postbacks never re-read the query string.
            string returnUrl = string.Empty;
            if (IsPostBack)
            {
                returnUrl = (string)ViewState["urlBack"];
            }
            else
            {
                // The return parameter is URL-decoded before it is checked, so an encoded external
                // address is judged in its decoded form.
                returnUrl = Request.QueryString[Settings.Instance.ReturnUrlParameterName];
                if (!string.IsNullOrEmpty(returnUrl))
                {
                    returnUrl = HttpUtility.UrlDecode(returnUrl);
                }
                // A rejected or missing return URL falls back to the new-return page when the
                // referrer contains its name, or otherwise to the data list of the same parent.
                if (!IsLocalReturnUrl(returnUrl))
                {
                    if (Request.UrlReferrer != null && Request.UrlReferrer.AbsoluteUri.ToLower().Contains(Settings.Instance.NewReturnUrlPageName))
                    {
                        returnUrl = UrlGenerator.GetLocalUrl(Settings.Instance.NewReturnUrlPageName);
                    }
                    else
                    {
                        // A null ClassDef means the page shows a query, so the list link uses the
                        // query entity type value.
                        string entityTypeForUrlParam = (entityForm.ClassDef == null) ? Settings.Instance.EntityTypeQueryValue : Settings.Instance.EntityTypeNormalValue;
                        returnUrl = UrlGenerator.GetDataListUrl() + "?" + Settings.Instance.EntityTypeUrlParamName + "=" + entityTypeForUrlParam + "&parentid=" + (entityForm.ParentId.HasValue ? entityForm.ParentId.Value.ToString() : string.Empty);
                    }
                }

                // Stored so the back button and the redirect after delete keep the same target on
                // every postback.
                ViewState["urlBack"] = returnUrl;
            }

            backButton.NavigateUrl = returnUrl;

            // Archive mode adds an info panel to the form, marks the back link as a master-detail
            // return and prefixes the title.
            if (entityForm.IsModeArchive)
            {
                entityForm.Parent.Controls.IndexOf(entityForm);
                entityForm.AddControl(this.Page.LoadControl("~/Controls/InfoPanel.ascx"));
                backButton.NavigateUrl += "&" + Settings.Instance.CommonUrlParamIsDataMasterDetailName + "=" + Settings.Instance.CommonUrlParamIsDataMasterDetailValue;

                InfoPanel.SetInfo(MessageProvider.Label_DataDetail_ArchiveObject());
                TitleAddPrefix(MessageProvider.Title_DataDetail_ArchiveObject() + ": ");
            }
            #endregion

            #region - Load - StyleSheet/JS - Post Back for Mode - New As New -
            // __f_Load runs only when the detail script flag contains 'L'.
            if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('L'))
            {
                RunScriptFunction("__f_Load");
            }
            #endregion

            // Copied last so the save button returns to the same address as the back button,
            // including any archive suffix.
            saveButton.NavigateBackUrl = backButton.NavigateUrl;
        }

        private bool IsLocalReturnUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            string trimmed = url.Trim();
            // Trim first so leading spaces cannot hide a "//" prefix.
            if (trimmed.Length == 0 || trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\"))
            {
                return false;
            }
            Uri uri;
            if (!Uri.TryCreate(trimmed, UriKind.RelativeOrAbsolute, out uri))
            {
                return false;
            }
            if (!uri.IsAbsoluteUri)
            {
                return true;
            }
            // The host comparison ignores case, and the port is not compared.
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// After save-and-stay the page reloads the detail of the row just saved; id holds the new
        /// id by then, and 0 is sent when there is none.
        /// </summary>
        private void SaveAndStay_AfterSaveAndStay(object sender, EventArgs e)
        {
            FormRedirect(UrlGenerator.GetDataDetailUrl(classDefBase) + "?parentId=" + classDefBase.Id + "&id=" + (id.HasValue ? id.Value : 0));
        }
        #endregion


        /// <summary>
        /// Passes the ids, form and script wrapper to CheckCalprocedureAndScript; its boolean
        /// result decides whether OnPreRender still has to fill the relation grids.
        /// </summary>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            lazyLoadPending = CheckCalprocedureAndScript(classDefId, id, null, entityForm, jsDetailForm, null);
        }

        protected void entityForm_NotLoadEntity(object sender, EventArgs e)
        {
            PageBase.MessageAddToForbidden(MessageProvider.Message_EntityFormControl_DataNotFound());
        }

        #region - Task -
        /// <summary>
        /// Called from entityForm_BeforeOnInit; in mass-change mode the form is switched to New,
        /// navigation is hidden and the save-and-new and save-and-stay variants are removed, since
        /// a single target row does not exist.
        /// </summary>
        private void ChecModeAsNewForTask()
        {
            isMassChange = !isTask && this.Request.QueryString[Settings.Instance.EntityModeUrlParamName] == Settings.Instance.ModeAsNewValue;
            if (isMassChange)
            {
                entityForm.Mode = EntityFormMode.New;
                navigationUC.Hide();
                saveButton.AddSaveAndNew = false;
                saveButton.AddSaveAndStay = false;
            }
        }

        /// <summary>
        /// Load-time checks for mass change: right, entity type, class setting, no child classes
        /// and at least one row; each failure adds a forbidden message, and help text appears only
        /// when the info panel holds no error.
        /// </summary>
        private void ChecModeAsNewForTask_Load()
        {
            if (isMassChange)
            {
                CheckAccessRight(canMultiChange);
                if (entityForm.DataParent.EntityType != ClassDefEntityType.ClassDef)
                {
                    PageBase.MessageAddToForbidden(MessageProvider.Message_ClassDef_NotAssignedToEntityTypeNormal());
                }
                if (!entityForm.ClassDef.EnableMultiChange)
                {
                    PageBase.MessageAddToForbidden(string.Format(MessageProvider.Message_DataDetail_ModeAsNew_NotEnabledForMultiChange(), entityForm.ClassDef.Name));
                }

                ClassDefList allChildCd = BL.Instance.ClassDef.GetAll().GetAllChildFromClassDef(entityForm.ClassDef.Id);
                if (allChildCd.Count > 0)
                {
                    PageBase.MessageAddToForbidden(MessageProvider.Message_ClassDef_NotAssignedForMultiChangeWithChildren());
                }

                // Every row id of the class; its count is shown to the user as the number of rows
                // the change will touch.
                List<int> allDataRowId = BL.Instance.DataRow.GetRowIds(entityForm.ClassDef.Id);
                if (allDataRowId == null || (allDataRowId != null && allDataRowId.Count == 0))
                {
                    PageBase.MessageAddToForbidden(MessageProvider.Message_DataDetail_ModeAsNew_HasSonSelectionHasToBeOneMaster());
                }

                if (InfoPanel.IsMessageType != InfoMessageType.Error)
                {
                    StringCollection infoText = new StringCollection();
                    infoText.Add(string.Format(MessageProvider.Label_DataDetail_NumberOfSelectedElements(), allDataRowId.Count));
                    infoText.Add(MessageProvider.Label_DataDetail_Help1());
                    infoText.Add(MessageProvider.Label_DataDetail_Help2());
                    infoText.Add(MessageProvider.Label_DataDetail_Help3());
                    InfoPanel.SetInfo(infoText);
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs after the form loads the row: a missing row shows an error and stops; otherwise the
        /// task state is recorded, sequence values are renewed for a copy, and child-class help is
        /// flagged.
        /// </summary>
        protected void entityForm_AfterLoadEntity(object sender, object entity)
        {
            #region - Load - check data row -
            if (entity == null)
            {
                InfoPanel.SetError(MessageProvider.Message_EntityFormControl_DataNotFound());
                return;
            }

            DataRow dataRow = (DataRow)entity;
            #region - task -
            if(isTask)
            {
                try
                {
                    // A task counts as closed when it is finished without success or when no task
                    // is found for the row; any exception becomes a forbidden message.
                    WorkflowSeqTask wseqTask = BL.Instance.WorkFlowSeq.CheckDataRowForTask(null, dataRow, false, true);
                    SetTaskClosed(wseqTask != null ? wseqTask.IsFinished && !wseqTask.IsOk : true);
                }
                catch (Exception ex)
                {
                    PageBase.MessageAddToForbidden(ex.Message);
                }
            }
            #endregion

            // On the first display of an as-new copy, sequence and GUID columns get fresh values
            // so the copy does not reuse the source row's numbers.
            if (!IsPostBack && entityForm.IsModeAsNew)
            {
                dataRow = FillSequenceAndGuidForDataRow(dataRow);
            }

            // A row with no child row whose class has child classes sets the help flag in
            // ViewState; OnPreRender shows the child help message and ChkCanDeleteRow skips the
            // class delete check.
            if (!dataRow.ChildDataRowId.HasValue)
            {
                // test lze přidat child record
                if (BL.Instance.ClassDef.GetAll().GetAllChildFromClassDef(dataRow.ParentId).Count > 0)
                {
                    SetHelpWithChild(true);
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns false when the ViewState key was never set.
        /// </summary>
        private bool ChkHelpWithChild()
        {
            return (bool)(ViewState["bHelpWithChild"] == null ? false : ViewState["bHelpWithChild"]);
        }

        private void SetHelpWithChild(bool value)
        {
            ViewState["bHelpWithChild"] = value;
        }

        #region - Lazy load class def mdrelations -
        /// <summary>
        /// Script hook around binding; only binding into the form items counts, and
        /// __f_BeforeShowDetail runs only with flag 'B'.
        /// </summary>
        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            #region - js - before show -
            if (e.BindType == BindType.ToItems)
            {
                if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('B'))
                {
                    RunScriptFunction("__f_BeforeShowDetail");
                }
            }
            #endregion
        }

        /// <summary>
        /// After the row is bound to the items, navigation learns its id and the relation grids are
        /// filled with that row, which also marks the lazy load as done.
        /// </summary>
        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                navigationUC.ActualId = entityForm.GetEntityId();
                SetValueForLazyBindLoad((DataRow)e.Entity);

                #region - js - after show -
                if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('A'))
                {
                    RunScriptFunction("__f_AfterShowDetail");
                }
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Button visibility is recomputed after save; canSaveDetail was reset during the save, so
        /// that check runs again.
        /// </summary>
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            SetVisibleForButtonsAndEnabled();

            #region - StyleSheet/JS - After Save -
            if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('S'))
            {
                RunScriptFunction("__f_AfterSave");
            }
            #endregion

            // Records the saved row as the last shown object of its data parent.
            AppObject.SetLastShowObjectId(LastShowObjectType.DataRow, entityForm.GetEntityId(), entityForm.DataParent.Id);
        }

        // Fyzické vytvoření entity
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Stays null unless some step needs a row; each step below creates the DataRow on
            // demand, in the order sequences, rule, user script, URL prefill.
            DataRow dataRow = null;

            // Archive and mass-change forms get no sequence or GUID values.
            if (!entityForm.IsModeArchive && !isMassChange)
            {
                dataRow = FillSequenceAndGuidForDataRow(dataRow);
            }

            #region - StyleSheet/JS - Create new object -
            // Only a freshly created new row gets the rule, script and URL prefill; archive,
            // as-new copy and mass change are excluded.
            if (e.CreateEntityType == CreateEntityType.CreateNew && !entityForm.IsModeArchive && !entityForm.IsModeAsNew && !isMassChange)
            {
                // pro nové data row nejprve volám Rule
                #region - volání RULE - pro nový objekt - 
                RuleList ruleList = BL.Instance.Rule.GetAll().GetByParentId(classDefBase.Id, (classDefBase.EntityType == ClassDefEntityType.ClassDef) ? RuleParentType.ClassDef : RuleParentType.Query);
                ruleList = ruleList.GetByEventActionType(RuleEventType.BeforeShowNewEntityInDetail, RuleActionType.CalculateValue);
                if (ruleList.Count > 0 && ruleList[0].Enabled)
                {
                    // provádět Rule ?
                    bool bPerformUpdate = true;
                    // podmínka pro provedení Rule ?
                    if (!string.IsNullOrEmpty(ruleList[0].Condition))
                    {
                        // A condition that evaluates to null counts as false, so the rule is
                        // skipped.
                        bPerformUpdate = BL.Instance.Rule.EvaluateBoolExpression(ruleList[0].Condition, dataRow, null, null).GetValueOrDefault(false);
                    }
                    if (bPerformUpdate)
                    {
                        if (dataRow == null)
                        {
                            dataRow = new DataRow();
                        }

                        // Each calculated value writes one column; a failing formula shows an
                        // error for that column and the loop continues with the next.
                        for (int ir = 0; ir < ruleList[0].CalculateValues.Count; ir++)
                        {
                            RuleCalculateValue rcv = ruleList[0].CalculateValues[ir];
                            ColumnClassDef column = entityForm.Columns.OriginalColumnList.GetById(rcv.ColumnClassDefId);
                            try
                            {
                                BL.Instance.Rule.CalculateColumnValueWithFormula(null, dataRow, rcv.Formula, column, false, false);
                            }
                            catch (Exception ex)
                            {
                                InfoPanel.SetError(ex, string.Format(MessageProvider.Label_DataDetail_CantSetDeafultValue(), column.Name));
                            }
                        }
                    }
                }
                #endregion

                // volání user js funkce
                if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('C'))
                {
                    if (dataRow == null)
                    {
                        dataRow = new DataRow();
                    }
                    // The script sees the row under __p_DataRow only for the duration of
                    // __f_BeforeCreateNew, which runs only with flag 'C'; the parameter is removed
                    // right after.
                    dataRow.ParentId = classDefBase.Id;
                    PageScript.AddParameter("__p_DataRow", dataRow);

                    RunScriptFunction("__f_BeforeCreateNew");

                    PageScript.RemoveParameter("__p_DataRow");
                }

                #region - predplněný klíčový atribut na stránce - TADY -
                // pokud je něco poslaného v url tak vytvořím objekt
                int? TadyParentColumnClassDefId = Request.QueryString.GetInt("__parentColId");
                // Both URL values must be present and parse as integers, and only the first
                // request uses them, so a postback does not prefill again.
                int? TadyParentDataRowId = Request.QueryString.GetInt("__parentRowId");

                if (!IsPostBack && TadyParentColumnClassDefId.HasValue && TadyParentDataRowId.HasValue)
                {
                    if (dataRow == null)
                    {
                        dataRow = new DataRow();
                    }
                    ColumnClassDef parentColumn = BL.Instance.ColumnClassDef.GetById(TadyParentColumnClassDefId.Value);
                    if (parentColumn != null)
                    {
                        // A ClassLink column gets the referenced row's id and short description,
                        // but only when that row exists and is not deleted; a multi-link stores a
                        // one-item list.
                        if (parentColumn.ColumnType == ColumnType.ClassLink)
                        {
                            DataRow tadyDataRow = BL.Instance.DataRow.GetById(null, TadyParentDataRowId.Value,
                                parentColumn.ClassLinkForeingClassDefId.Value, ClassDefEntityType.ClassDef, null);
                            if (tadyDataRow != null && !tadyDataRow.IsDeleted)
                            {
                                if (parentColumn.ClassLinkType == (int)ClassLinkType.MultiLink)
                                {
                                    EntityInfoList<EntityInfo> info = new EntityInfoList<EntityInfo>();
                                    info.Add(new EntityInfo { Id = TadyParentDataRowId.Value, DisplayName = tadyDataRow.ShortDescription });
                                    dataRow.SetMultiClassLink(parentColumn.Id, info);
                                }
                                else
                                {
                                    dataRow.SetClassLink(parentColumn.Id, TadyParentDataRowId.Value);
                                    dataRow.SetClassLinkAsString(parentColumn.Id, tadyDataRow.ShortDescription);
                                }
                            }
                        }
                        else
                        {
                            // Any other column type stores the raw row id through SetColumnData,
                            // tagged as ClassLink data.
                            dataRow.SetColumnData(TadyParentColumnClassDefId.Value, ColumnType.ClassLink, TadyParentDataRowId.Value);
                        }
                    }
                }
                #endregion
            }
            #endregion
            return dataRow;
        }

        #region - Doplnění Sequence (DataRow) pro Vstup a formulář -
        /// <summary>
        /// Walks the form columns and fills sequence and GUID values into the given row, creating
        /// it only if a value is written; with no matching column the input, possibly null, is
        /// returned unchanged.
        /// </summary>
        DataRow FillSequenceAndGuidForDataRow(DataRow a)
        {
            if (entityForm.Columns != null)
            {
                for (int iCol = 0; iCol < entityForm.Columns.Count; iCol++)
                {
                    ColumnClassDefUserSet col = entityForm.Columns[iCol];
                    if (col.Entity.SequenceEnabled)
                    {
                        // Sequences apply only to Integer, SmallText and MiddleText; Integer takes
                        // the plain next value, the text types a value formatted with
                        // SequenceFormat, and each call draws a new value from the sequence.
                        if (col.Entity.ColumnType == ColumnType.Integer || col.Entity.ColumnType == ColumnType.SmallText || col.Entity.ColumnType == ColumnType.MiddleText)
                        {
                            if (a == null)
                            {
                                a = new DataRow();
                            }
                            if (col.Entity.ColumnType == ColumnType.Integer)
                            {
                                a.SetColumnData(col.Entity.Id, col.Entity.ColumnType, BL.Instance.Sequence.GetNextValue(col.Entity.Id, null));
                            }
                            else
                            {
                                a.SetColumnData(col.Entity.Id, col.Entity.ColumnType, BL.Instance.Sequence.GetNextValueWithFormat(col.Entity.Id, null, col.Entity.SequenceFormat));
                            }
                        }
                    }
                    // volat guid
                    if (col.Entity.GuidCreateNewForNewRow && col.Entity.ColumnType == ColumnType.Guid)
                    {
                        if (a == null)
                        {
                            a = new DataRow();
                        }
                        a.SetGuid(col.Entity.Id, Guid.NewGuid());
                    }
                }
            }

            return a;
        }
        #endregion

        #region - StyleSheet/JS - Detail form -
        // js- check insert user rights
        private void detailForm_CheckSaveOpetation(object sender, CheckOperationEventArgs e)
        {
            // The script's save check is cancelled whenever ChkCanSaveDetail is false.
            e.Cancel = !ChkCanSaveDetail();
        }

        // js- check delete user rights
        private void detailForm_CheckDeleteOperation(object sender, CheckOperationEventArgs e)
        {
            e.Cancel = !ChkCanDeleteRow();
        }

        //js  save/update object
        void detailForm_SaveEntity(object sender, SaveDetailFormEventArgs e)
        {
            // Kept in the field so entityForm_SaveEntity can apply these properties while the save
            // button click below runs.
            taskDataRowProperty = e.DataRowProperty;
            // Saved reports the result of the simulated save click; AfterCallRedirect is passed on
            // to it.
            e.Saved = saveButton.PerformClick(e.AfterCallRedirect);            
        }

        //js delete object
        void detailForm_DeleteEntity(object sender, EventArgs e)
        {
            // Goes through the same right check as the delete button.
            DeleteEntity();
        }
        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            // The title is added before base.OnPreRender; mass change appends its label to the
            // edit or new title.
            bool isModelEntityClassDef = entityForm.DataParent.EntityType == ClassDefEntityType.ClassDef;
            int? entityId = entityForm.GetEntityId();

            #region - Title header -
            if (entityForm.DataParent != null)
            {
                string modeAsNew = isMassChange ? " - " + MessageProvider.Label_DataDetail_IsMassChange() : string.Empty;
                if (entityForm.GetEntityId().HasValue)
                {
                    TitleAddSuffix(string.Format(MessageProvider.Title_DataDetail_EditModePonits(), entityForm.DataParent.Name, entityForm.GetEntityId().Value.ToString() + modeAsNew));
                }
                else
                {
                    TitleAddSuffix(string.Format(MessageProvider.Title_DataDetail_NewModePonits(), entityForm.DataParent.Name, modeAsNew));
                }
            }
            #endregion

            // Everything below runs after the base pre-render.
            base.OnPreRender(e);

            #region - Lazy load -
            // When no binding filled the grids during this request, they are filled from the row
            // kept in ViewState.
            if(lazyLoadPending)
            {
                SetValueForLazyBindLoad(null);
            }
            // Captions need the row counts of the filled grids, so this must follow the grid
            // filling.
            SetValueForLazyBindLoad_Tab();
            #endregion

            // Recomputes visibility from the cached save and delete checks; a hidden save button
            // turns the form read-only.
            SetVisibleForButtonsAndEnabled();

            backButton.Visible = entityForm.DataParent.EnableShowList || entityForm.DataParent.EnableShowDetailInList;

            #region - Task -
            // The task panel needs an open task and the script form's ShowApproveTaskPanel; a
            // closed task also forces the form read-only.
            divTask.Visible = isTask && !IsTaskClosed() && jsDetailForm.ShowApproveTaskPanel;
            if (isTask && IsTaskClosed())
            {
                entityForm.ReadOnly = true;
            }
            #endregion

            string entityTypeForUrlParam = entityForm.DataParent.EntityType == ClassDefEntityType.ClassDef ? Settings.Instance.EntityTypeNormalValue : Settings.Instance.EntityTypeQueryValue;
            // Model management links are never shown to mobile clients; class def links appear for
            // class defs, query links for queries, and the model and column links for both.
            bool isModel = !AppObject.ShowForMobileClient && BL.Instance.Model.EnableModifyModel(entityForm.DataParent.ModelId);
            dnNextModel.Visible = isModel;
            dnNextClassDefs.Visible = isModel && isModelEntityClassDef;
            dnNextClassDef.Visible = isModel && isModelEntityClassDef;
            dnNextQuerys.Visible = isModel && !isModelEntityClassDef;
            dnNextQuery.Visible = isModel && !isModelEntityClassDef;
            dnNextColumn.Visible = isModel;
            if (isModel)
            {
                dnNextModelA.HRef = UrlGenerator.GetModelManagementUrl() + "?modelid=" + entityForm.DataParent.ModelId;
                dnNextClassDefsA.HRef = UrlGenerator.GetClassDefListUrl() + "?modelid=" + entityForm.DataParent.ModelId;
                dnNextClassDefA.HRef = UrlGenerator.GetClassDefDetailUrl() + "?id=" + entityForm.DataParent.Id;
                dnNextQuerysA.HRef = UrlGenerator.GetQueryListUrl() + "?modelid=" + entityForm.DataParent.ModelId;
                dnNextQueryA.HRef = UrlGenerator.GetQueryDetailUrl() + "?id=" + entityForm.DataParent.Id;
                dnNextColumnA.HRef = UrlGenerator.GetColumnListUrl() + "?" + Settings.Instance.EntityTypeUrlParamName + "=" + entityTypeForUrlParam + "&parentid=" + entityForm.DataParent.Id;
            }
            #region + validate + - display error message : "Nemám atributy"
            // A form without columns shows an error, unless an error is already displayed.
            if (!entityForm.IsAnyColumn && InfoPanel.IsMessageType != InfoMessageType.Error)
            {
                InfoPanel.SetError(MessageProvider.Message_DataDetail_NoAttributes());
            }
            #endregion

            #region - Button Archive -
            // The archive link needs archiving enabled and shown in detail on the class, an
            // existing row, and neither mass change nor archive mode.
            archive.Visible = entityForm.ClassDef != null && entityForm.ClassDef.ArchEnable && entityForm.ClassDef.ArchShowInDetail && entityId.HasValue && !isMassChange && !entityForm.IsModeArchive;
            if (archive.Visible)
            {
                ColumnClassDef column;
                // The archive list is addressed through the system archive column of this class,
                // found by its code.
                column = entityForm.Columns.OriginalColumnList.GetColumnByCode(entityForm.DataParent.Id, Settings.Instance.SystemColumnArchive);
                archive.NavigateUrl = UrlGenerator.GetArchiveListUrl() + "?" + UrlGenerator.ColumnArchivId + "=" + column.Id + "&" + UrlGenerator.DataRowId + "=" + entityId.Value + "&" + Settings.Instance.EntityTypeUrlParamName + "=" + entityTypeForUrlParam + "&parentid=" + entityForm.DataParent.Id;
            }
            // The version detail link is shown with the archive link, and also while viewing an
            // archive.
            archiveDetail.Visible = archive.Visible || entityForm.IsModeArchive;
            if (archiveDetail.Visible)
            {
                archiveDetail.NavigateUrl = UrlGenerator.GetDataAllTypesVersionsDetailUrl() + string.Format("?parentClassDefId={0}&id={1}", entityForm.DataParent.Id, entityId.Value);
            }
            #endregion

            #region - js - show value for display -
            bool bForArchive = false;
            bool bForReadOnly = false;
            bool bForDetail = false;
            bool bForNew = false;
            bool bForDeleted = false;
            // Exactly one display state is chosen, the first that matches in this order: archive,
            // deleted, read-only, detail, new; for example a deleted existing row is treated as
            // deleted even when the form is read-only.
            if (entityForm.IsModeArchive)
            {
                bForArchive = true;
            }
            else if (id.HasValue && entityForm.GetEntityIsDeleted())
            {
                bForDeleted = true;
            }
            else if (entityForm.ReadOnly)
            {
                bForReadOnly = true;
            }
            else if (id.HasValue)
            {
                bForDetail = true;
            }
            else
            {
                bForNew = true;
            }
            // Returns the controls the user's visibility settings make visible for that state; the
            // list goes to the script and then to toolbar rendering.
            ControlOperationUserSetList visibleIdList = FormSetControlVisibility(classDefBase, false, bForDetail, bForNew, bForReadOnly, bForArchive, bForDeleted);
            #endregion

            #region - Load - Front end Title/Description -
            // The last shown object is updated on every render, with the entity id or null for a
            // new row.
            AppObject.SetLastShowObjectId(LastShowObjectType.DataRow, entityId, entityForm.DataParent.Id);
            infoDesc.MoreText = classDefBase.DetailInfoDescription;
            #endregion

            #region - StyleSheet/JS - After Popup - Constructor of form -
            // __f_AfterFirstShow runs only with flag 'R'; if the script changed the columns, the
            // form recreates them so the change is rendered.
            if (!string.IsNullOrEmpty(classDefBase.ScriptDetailFlag) && classDefBase.ScriptDetailFlag.Contains('R'))
            {
                PageScript.AddParameter("__p_VisibleIdList", visibleIdList);
                RunScriptFunction("__f_AfterFirstShow");
                PageScript.RemoveParameter("__p_VisibleIdList");
                if (entityForm.Columns != null && entityForm.Columns.IsChange)
                {
                    entityForm.RecreateColumns(false, false);
                }
            }
            #endregion

            SetHtmlForControlVisivilityFromScript(visibleIdList, GetSiteMaster().ToolbarControls, null, null, tbNext, false, id);

            #region - Help with child -
            // The child help message is shown only on a first request.
            if (ChkHelpWithChild() && !this.Page.IsPostBack)
            {
                InfoPanel.SetInfo(MessageProvider.Message_DataDetail_ChildRecordFinished());
            }
            #endregion

            #region - Load - Debug Info -
            if (AppObject.ShowForMobileClient)
            {
                navigationUC.Hide();
            }

            // The debug line is written only when the script has not taken over navigation; model
            // and parent names are HTML-encoded before insertion.
            if (PageScript == null || !PageScript.OGForm.IsSetNavigation)
            {
                string urlBackToList = string.Empty;
                if (entityForm.DataParent.EnableShowList || entityForm.DataParent.EnableShowDetailInList)
                {
                    urlBackToList = UrlGenerator.GetDataListUrl() + "?" + Settings.Instance.EntityTypeUrlParamName + "=" + entityTypeForUrlParam + "&parentid=" + entityForm.DataParent.Id;
                }
                string statusMode = string.Format(MessageProvider.Message_DataDetail_DebugInfo() + ": " + (entityId.HasValue ? "Id=" + entityId.Value.ToString() : " - " + (isMassChange ? MessageProvider.Label_DataDetail_IsMassChange() : MessageProvider.Message_DataDetail_DebugInfo_NewMode())));
                // Status link to this detail; a missing id is written as 0 and a missing parent id
                // as an empty value.
                string statusInfo = UrlGenerator.GetDataDetailUrl(classDefBase) + "?parentId=" + (entityForm.ParentId.HasValue ? entityForm.ParentId.Value.ToString() : string.Empty) + "&id=" + (entityId.HasValue ? entityId.Value : 0).ToString();
                dnLit.Text = string.Format(Settings.Instance.DebugInfoFormat, HttpUtility.HtmlEncode(model.Name), model.Id, HttpUtility.HtmlEncode(entityForm.DataParent.Name), urlBackToList, statusMode, statusInfo);
            }
            #endregion
        }

        /// <summary>
        /// Computed once per request: needs a class def, no mass change and no archive mode, an
        /// existing row that is not deleted or is deleted under physical delete, the class delete
        /// check unless the child help flag is set, and finally the row readable under the Delete
        /// operation.
        /// </summary>
        private bool ChkCanDeleteRow()
        {
            if(!canDeleteRow.HasValue)
            {
                canDeleteRow = false;
                if (entityForm.ClassDef != null && !isMassChange && !entityForm.IsModeArchive)
                {
                    bool bIsDeletedEntity = entityForm.GetEntityIsDeleted();
                    this.canDeleteRow = (entityForm.GetEntityId().HasValue && (!bIsDeletedEntity || (bIsDeletedEntity && entityForm.ClassDef.DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB)) ? (!ChkHelpWithChild() ? BL.Instance.ClassDef.CanDeleteEntity(entityForm.ClassDef) : true) : false);
                    if (canDeleteRow.Value)
                    {
                        // A null result from the lookup with the Delete operation means the user
                        // may not delete this particular row.
                        DataRow dataRow = BL.Instance.DataRow.GetById(null, entityForm.GetEntityId().Value, entityForm.DataParent.Id, ClassDefEntityType.ClassDef, ClassDefRoleOperation.Delete);
                        this.canDeleteRow = dataRow != null;
                    }
                }
            }
            return canDeleteRow.Value;
        }

        #region - Save button -
        protected void deleteButton_Click(object sender, EventArgs e)
        {
            this.DeleteEntity();
        }

        /// <summary>
        /// Deletes only after the same check that drives the button's visibility, then returns to
        /// the back URL; an exception is shown in the info panel.
        /// </summary>
        private void DeleteEntity()
        {
            if (ChkCanDeleteRow())
            {
                try
                {
                    BL.Instance.DataRow.Delete(entityForm.GetEntityId().Value, entityForm.ParentId.Value, 1);// system
                    FormRedirect(backButton.NavigateUrl);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }

        /// <summary>
        /// Sets button visibility from class settings, rights and mode; the new buttons need a last
        /// child class id, and the person class never gets them.
        /// </summary>
        private void SetVisibleForButtonsAndEnabled()
        {
            bool isClassDef = entityForm.ClassDef != null;
            int? entityId = entityForm.GetEntityId();
            int? lastChildClassDefId = isClassDef ? BL.Instance.ClassDef.GetLastChildClassDefId(entityForm.ClassDef) : null;

            bool bIsPerson = isClassDef && AppObject.PersonClassDefId.HasValue && AppObject.PersonClassDefId.Value == entityForm.ClassDef.Id;   

            newButton.Visible = isClassDef && entityForm.ClassDef.AllowInsert && !entityForm.ClassDef.IsAbstract && !bIsPerson && lastChildClassDefId.HasValue && canInsert && !entityForm.IsModeArchive && !isTask;            
            // The as-new copy additionally needs an existing row and no mass change.
            newButtonAsNew.Visible = isClassDef && entityId.HasValue && entityForm.ClassDef.AllowInsert && !entityForm.ClassDef.IsAbstract && !bIsPerson && lastChildClassDefId.HasValue && !isMassChange && canInsert && !entityForm.IsModeArchive && !isTask;

            saveButton.Visible = ChkCanSaveDetail();
            deleteButton.Visible = ChkCanDeleteRow();
            // When saving is not allowed, the form becomes read-only, so a hidden save button
            // never leaves editable fields.
            if (!saveButton.Visible)
            {
                entityForm.ReadOnly = true;
            }

            // Both new links target the last child class; the copy link also carries the source id
            // and mode=new.
            if (entityId.HasValue && lastChildClassDefId.HasValue)
            {
                newButtonAsNew.NavigateUrl = UrlGenerator.GetDataDetailUrl(classDefBase) + "?mode=new&parentId=" + lastChildClassDefId.Value + "&id=" + entityId.Value.ToString();
            }
            if (lastChildClassDefId.HasValue)
            {
                newButton.NavigateUrl = UrlGenerator.GetDataDetailUrl(classDefBase) + "?parentId=" + lastChildClassDefId.Value + "&mode=new";
            }
        }
        #endregion

        /// <summary>
        /// Save is allowed for a non-abstract class outside archive mode, except for a new person
        /// row, and either as insert or as update. Insert needs AllowInsert, no id, canInsert and
        /// no mass change. Update needs AllowUpdate and either canUpdate on an existing, not
        /// deleted row, or canMultiChange in mass change. For example a mass change without id,
        /// with AllowUpdate and canMultiChange, may save.
        /// </summary>
        private bool ChkCanSaveDetail()
        {
            if (!canSaveDetail.HasValue)
            {
                bool classDefExists = entityForm.ClassDef != null;
                int? entityId = entityForm.GetEntityId();
                bool isNewPerson = classDefExists && AppObject.PersonClassDefId.HasValue && AppObject.PersonClassDefId.Value == entityForm.ClassDef.Id && !entityId.HasValue;
                bool canSave = classDefExists && !entityForm.ClassDef.IsAbstract && !entityForm.IsModeArchive && !isNewPerson &&
                    (/*NEW*/ entityForm.ClassDef.AllowInsert && !entityId.HasValue && canInsert && !isMassChange ||
                     /*EDIT*/ entityForm.ClassDef.AllowUpdate && (canUpdate && entityId.HasValue && !entityForm.GetEntityIsDeleted() || canMultiChange && isMassChange));
                // An existing row must also be readable under the Update operation; a null lookup
                // means no right on that row.
                if (canSave && entityId.HasValue)
                {
                    if (classDefExists && !entityForm.IsModeArchive)
                    {
                        DataRow dataRow = BL.Instance.DataRow.GetById(null, entityId.Value, entityForm.DataParent.Id, ClassDefEntityType.ClassDef, ClassDefRoleOperation.Update);
                        canSave = dataRow != null;
                    }
                }
                // A closed task always blocks saving.
                if (canSave && isTask && IsTaskClosed())
                {
                    canSave = false;
                }
                canSaveDetail = canSave;
            }
            return canSaveDetail.Value;
        }

        /// <summary>
        /// Called by the entity form to persist the row; it does nothing unless ChkCanSaveDetail
        /// allows saving.
        /// </summary>
        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            if (ChkCanSaveDetail())
            {
                DataRow dataRow = (DataRow)e.Entity;
                if (isMassChange)
                {
                    #region - Save - Mass Change -
                    CheckAccessRight(canMultiChange);
                    StringCollection errors;
                    // The mass change applies the entered values, limited to the checked titles,
                    // to every row id of the class.
                    if (!BL.Instance.DataRow.MultiChangeSave(dataRow, BL.Instance.DataRow.GetRowIds(entityForm.DataParent.Id), entityForm.GetCheckedTitle(), out errors))
                    {
                        // A failure with an error list throws them together as a MultiException; a
                        // failure with no errors returns without a message.
                        if (errors.Count > 0)
                        {
                            throw new MultiException(errors);
                        }
                    }
                    else
                    {
                        string text = MessageProvider.Message_DataFormBase_SuccessfullySaved();
                        saveButton.ConfirmMessage = text;
                        // Success sets the confirm text and a message for the next request, then
                        // returns before the normal save path.
                        SetNextRequestSuccess(text);
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region - Save - Normal mode Save/Update
                    // Insert needs canInsert and update needs canUpdate.
                    CheckAccessRight(dataRow.IsNew ? canInsert : canUpdate);
                    #region - task - set data row property and modified source
                    if (taskDataRowProperty != null)
                    {
                        // Properties from a script save or task submit are applied to the row
                        // before saving.
                        dataRow.SetProperty(taskDataRowProperty);
                    }
                    if (dataRow.IsNew)
                    {
                        dataRow.CreatedDataSourceId = 1;// system
                    }
                    else
                    {
                        dataRow.ModifiedDataSourceId = 1;// system
                    }
                    #endregion

                    // finishTask is true only when SaveTask started this save, so an ordinary save
                    // leaves the task open.
                    BL.Instance.DataRow.Save(null, dataRow, new DataRowSaveOptions() { TempCode = entityForm.GetTempCode(), IgnoreMandatoryAttribute = false, FinishTask = finishTask });
                    // Clears the cached save check so later checks reflect the stored row.
                    canSaveDetail = null;
                    id = dataRow.Id;
                    // A row saved for the first time now has an id, so the relation grids can be
                    // built; an existing map keeps this from adding them twice.
                    LazyLoadMdRelationWrap(classDefBase);
                    #endregion
                }
            }
        }

        #region - Task -
        /// <summary>
        /// Returns false when the key was never set.
        /// </summary>
        private bool IsTaskClosed()
        {
            object o = this.ViewState["__TASKISMORE"];
            return o != null && (bool)o;
        }

        private void SetTaskClosed(bool value)
        {
            this.ViewState["__TASKISMORE"] = value;
        }

        protected void taskSave_Click(object sender, EventArgs e)
        {
            SaveTask(null);
        }

        // js task submit
        protected void detailFormTaskSave_Click(object sender, SaveWorkflowTaskEventArgs e)
        {
            SaveTask(e.DataRowProperty);
        }

        /// <summary>
        /// Submits an open task: sets finishTask so the save closes it, keeps the form from
        /// reloading after save, and redirects to the new-return page when the save succeeds.
        /// </summary>
        private void SaveTask(Hashtable prop)
        {
            if (isTask && !IsTaskClosed())
            {
                taskDataRowProperty = prop;
                finishTask = true;
                entityForm.ReloadAfterSave = false;
                if (entityForm.Save())
                {
                    // task saved - task needs approval
                    FormRedirect(UrlGenerator.GetLocalUrl(Settings.Instance.NewReturnUrlPageName));
                }
            }
        }
        #endregion

        #region - Lazy load -
        /// <summary>
        /// Builds one grid control per enabled relation of an existing class def row outside
        /// as-new, archive and mass-change modes. Class def and query relations get a
        /// DataRowGridUC; archive relations get a DataArchiveGrid, and only when the class has
        /// archiving enabled. Position 0, 1 and 2 select the top, middle and bottom panel, and a
        /// tab name selects the tabbed list.
        /// </summary>
        private void LazyLoadMdRelationWrap(IClassDefBase classDefBase)
        {
            if (id.HasValue && !entityForm.IsModeAsNew && !entityForm.IsModeArchive && !isMassChange && mdRelationControls.Count == 0 && classDefBase != null && classDefBase.EntityType == ClassDefEntityType.ClassDef)
            {
                ClassDefMDRelationList rels = BL.Instance.ClassDefMDRelation.GetAll().GetByClassDefId(classDefBase.Id);
                if (rels != null && rels.Count > 0)
                {
                    List<Tuple<Control, ClassDefMDRelation>> topWithTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    List<Tuple<Control, ClassDefMDRelation>> topNoTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    List<Tuple<Control, ClassDefMDRelation>> middleWithTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    List<Tuple<Control, ClassDefMDRelation>> middleNoTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    List<Tuple<Control, ClassDefMDRelation>> bottomWithTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    List<Tuple<Control, ClassDefMDRelation>> bottomNoTitle = new List<Tuple<Control, ClassDefMDRelation>>();
                    mdRelationControls.Clear();

                    for (int i = 0; i < rels.Count; i++)
                    {
                        ClassDefMDRelation curRel = rels[i];

                        if (curRel.Enabled)
                        {
                            // The cast to ClassDef is reached only for class def entity types,
                            // guaranteed by the condition above.
                            if (curRel.Type != (int)ClassDefMDRelationType.ArchiveDetail || ((ClassDef)classDefBase).ArchEnable)
                            {
                                bool hasTabName = !string.IsNullOrEmpty(curRel.TabName);
                                Control dynGridControl = null;
                                if (curRel.Type == (int)ClassDefMDRelationType.ClassDef || curRel.Type == (int)ClassDefMDRelationType.Query)
                                {
                                    DataRowGridUC dynControl = (DataRowGridUC)LoadControl("~/Controls/DataRowGridUC.ascx");
                                    dynGridControl = dynControl;
                                }
                                else if (curRel.Type == (int)ClassDefMDRelationType.ArchiveDetail)
                                {
                                    DataArchiveGrid dynControl = new DataArchiveGrid();
                                    dynControl.DataParent = classDefBase;
                                    dynControl.Width = Unit.Percentage(100);
                                    dynGridControl = dynControl;
                                }

                                // The id is built from the relation id, so the control gets the
                                // same id on every request and its view state is restored.
                                dynGridControl.ID = Settings.Instance.MDRelationUcPrefix + curRel.Id;
                                mdRelationControls.Add(curRel, dynGridControl);

                                if (curRel.Position == 0 && hasTabName)
                                {// top
                                    topWithTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                                else if (curRel.Position == 0 && !hasTabName)
                                {
                                    topNoTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                                else if (curRel.Position == 1 && hasTabName)
                                {// middle
                                    middleWithTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                                else if (curRel.Position == 1 && !hasTabName)
                                {
                                    middleNoTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                                else if (curRel.Position == 2 && hasTabName)
                                {// bottom
                                    bottomWithTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                                else if (curRel.Position == 2 && !hasTabName)
                                {
                                    bottomNoTitle.Add(Tuple.Create(dynGridControl, curRel));
                                }
                            }
                        }
                    }

                    // Top
                    LazyLoadMdRelationWrap(mdRelTop.Controls, topNoTitle, topWithTitle, 1000, "Top", false);
                    // Middle
                    LazyLoadMdRelationWrap(mdRelMiddle.Controls, middleNoTitle, middleWithTitle, 2000, "Medium", true);
                    // Bottom
                    LazyLoadMdRelationWrap(mdRelBottom.Controls, bottomNoTitle, bottomWithTitle, 3000, "Bottom", false);

                    // A panel without any control is hidden.
                    mdRelTop.Visible = mdRelTop.Controls.Count > 0;
                    mdRelMiddle.Visible = mdRelMiddle.Controls.Count > 0;
                    mdRelBottom.Visible = mdRelBottom.Controls.Count > 0;
                }
            }
        }

        /// <summary>
        /// Adds one region's controls. Relations without a tab come first, each optionally wrapped
        /// in a titled group, followed by a clearing span. Relations with a tab follow: consecutive
        /// entries with the same tab name share one tab div, so the names A, A, B at code 2000 give
        /// tabMDRelation2000 and tabMDRelation2002. A literal placed before them receives the
        /// script array, and a hidden field with a click function records the chosen tab.
        /// </summary>
        private void LazyLoadMdRelationWrap(ControlCollection ctrlColl, List<Tuple<Control, ClassDefMDRelation>> relNoTab, List<Tuple<Control, ClassDefMDRelation>> relWithTab, int startCode, string startText, bool putEntityFormOnTop)
        {
            GroupItem curGroup, groupTab;
            if (relNoTab != null && relNoTab.Count > 0)
            {
                for (int i = 0; i < relNoTab.Count; i++)
                {
                    ControlCollection ctrlColToAdd = ctrlColl;
                    curGroup = null;
                    if (!string.IsNullOrEmpty(relNoTab[i].Item2.GroupName))
                    {
                        curGroup = new GroupItem();
                        curGroup.ID = Settings.Instance.ItemUcPrefix + startCode + "_" + i;
                        curGroup.Title = relNoTab[i].Item2.GroupName;

                        ctrlColl.Add(curGroup);
                        ctrlColToAdd = curGroup.Controls;
                        curGroup.Controls.Add(new LiteralControl("<div>"));
                    }

                    ctrlColToAdd.Add(relNoTab[i].Item1);
                    if (curGroup != null)
                    {
                        curGroup.Controls.Add(new LiteralControl("</div>"));
                    }
                }
                ctrlColl.Add(new LiteralControl("<span class=\"clearer\"><!-- --></span>"));
            }

            if (relWithTab.Count > 0)
            {
                string initCodeToWebControls = startCode.ToString();

                TabGroup curModel = null;
                LiteralControl lit = new LiteralControl();
                // The literal is added before the tabs but filled only after the loop, once the
                // whole array is known.
                ctrlColl.Add(lit);
                StringBuilder jsTabArray = new StringBuilder();
                string previousTabName = string.Empty;
                // For the middle region the result reads like var arrTabMedium =
                // [['tabdataDetailFB'],['tabMDRelation2000','__ssId7__'],]; each entry pairs a tab
                // div id with the placeholder that later becomes its caption.
                jsTabArray.Append("var arrTab" + startText + " = [");

                for (int i = 0; i < relWithTab.Count; i++)
                {
                    // A change of tab name closes the previous tab div; nothing is closed before
                    // the first tab.
                    if (previousTabName != relWithTab[i].Item2.TabName && previousTabName.Length > 0)
                    {
                        ctrlColl.Add(new LiteralControl("</div>"));
                    }
                    // The first entry always starts a tab, because the previous name is empty and
                    // every entry here has a tab name; curModel is therefore set before it is used
                    // below.
                    if (previousTabName != relWithTab[i].Item2.TabName)
                    {
                        if (putEntityFormOnTop)
                        {
                            // With the entity form as the first tab, the hidden field starts at
                            // "0" instead of the region code.
                            initCodeToWebControls = "0";
                            jsTabArray.AppendFormat("['tabdataDetailFB']{1}", (startCode + i), ",", startText);
                            ctrlColl.Add(new LiteralControl("<div id='tabdataDetailFB'>"));
                            ctrlColl.Add(entityForm);
                            ctrlColl.Add(new LiteralControl("</div>"));
                            putEntityFormOnTop = false;
                        }
                        ctrlColl.Add(new LiteralControl("<div id=\"tabMDRelation" + (startCode + i) + "\">"));
                        curModel = new TabGroup();
                        curModel.SetLiteral(lit);
                        curModel.SetTabName(relWithTab[i].Item2.TabName);
                        lazyTabs.Add(curModel);
                        jsTabArray.AppendFormat("['tabMDRelation{0}','{1}'],", (startCode + i), curModel.GetPlaceholder(), startText);
                    }
                    else
                    {
                        // Further grids in the same tab are separated by a clearing span.
                        ctrlColl.Add(new LiteralControl("<span class=\"clearer\"><!-- --></span>"));
                    }

                    ControlCollection ctrlColToAdd = ctrlColl;
                    groupTab = null;
                    if (!string.IsNullOrEmpty(relWithTab[i].Item2.GroupName))
                    {
                        groupTab = new GroupItem();
                        groupTab.ID = Settings.Instance.ItemUcPrefix + "tab" + startCode + "_" + i;
                        groupTab.Title = relWithTab[i].Item2.GroupName;

                        ctrlColl.Add(groupTab);
                        ctrlColToAdd = groupTab.Controls;
                        groupTab.Controls.Add(new LiteralControl("<div>"));
                    }

                    ctrlColToAdd.Add(relWithTab[i].Item1);
                    // The grid is added both to the page and to the tab group, which later reads
                    // its row count for the caption.
                    curModel.GetControls().Add(relWithTab[i].Item1);
                    if (groupTab != null)
                    {
                        groupTab.Controls.Add(new LiteralControl("</div>"));
                    }

                    previousTabName = relWithTab[i].Item2.TabName;
                }

                // Closes the last open tab div.
                ctrlColl.Add(new LiteralControl("</div>"));
                jsTabArray.Append("];");
                lit.Text = jsTabArray.ToString();

                // The static client id lets the script below find the field as #hidLazyTab plus
                // the region name.
                ctrlColl.Add(new HiddenField() { ID = "hidLazyTab" + startText, ClientIDMode = ClientIDMode.Static, Value = initCodeToWebControls });
                // When a tab is clicked, the function finds the first array entry whose div id is
                // among the tab's contained ids and writes the clicked value into the hidden
                // field; it uses jQuery's $.inArray.
                ctrlColl.Add(new LiteralControl(@"<script type=""text/javascript"">
                    function lazyTab" + startText + @"Click(customParam){var arr=arrTab" + startText + @";for(var it=0;it < arr.length; it++){var id=arr[it][0];
                    if($.inArray(id,customParam.getTab().getState().containedTabIds)!=-1){$('#hidLazyTab" + startText + @"').val(customParam.getValue());break;}}}</script>"));
            }
        }

        /// <summary>
        /// The row shown last is kept in ViewState, so a postback without binding can still fill
        /// the relation grids.
        /// </summary>
        private DataRow GetLazyDataRow()
        {
            return (DataRow)ViewState["allDataRows"];
        }

        private void SetLazyDataRow(DataRow dataRow)
        {
            ViewState["allDataRows"] = dataRow;
        }

        /// <summary>
        /// Fills every relation grid from the given row, or from the ViewState row when null, and
        /// stores that row back in ViewState. Reverse class links filter child rows by their link
        /// column, forward links filter by the linked ids, and query relations filter by this row's
        /// id. The relation's own filter is ANDed in, then each grid runs its filter.
        /// </summary>
        private void SetValueForLazyBindLoad(DataRow dataRow)
        {
            lazyLoadPending = false;
            if (dataRow == null)
            {
                dataRow = GetLazyDataRow();
            }
            SetLazyDataRow(dataRow);

            // A deleted master row forbids deleting and adding related rows.
            bool isRowDeleted = dataRow.IsDeleted;

            foreach (ClassDefMDRelation rel in mdRelationControls.Keys)
            {
                if (rel.Type == (int)ClassDefMDRelationType.ClassDef || rel.Type == (int)ClassDefMDRelationType.Query)
                {
                    DataRowFilter aFilter = new DataRowFilter();

                    ColumnClassDef column = BL.Instance.ColumnClassDef.GetById(rel.ColumnClassDefId);
                    bool canDeleteSubDataRow = false, canDeleteSubDataRowDeleted = false;
                    bool canAddSubDataRow = false;
                    int? startDataRowProperty = null;
                    IClassDefBase childClassDef = null;
                    ClassDef currentClassDef = null;
                    Query currentQuery = null;

                    if (rel.Type == (int)ClassDefMDRelationType.ClassDef)
                    {
                        // With a master column the relation is a reverse link: the child class
                        // owns the link column, and the filter keeps rows whose link holds this
                        // row's id remapped to the column's class.
                        int? classLinkColumnClassDefId = column.ClassLinkMasterColumnClassDefId;
                        if (classLinkColumnClassDefId.HasValue)
                        {
                            ColumnClassDef columnNRelForeingLink = BL.Instance.ColumnClassDef.GetById(column.ClassLinkMasterColumnClassDefId.Value);
                            currentClassDef = BL.Instance.ClassDef.GetById(columnNRelForeingLink.ParentId);
                            startDataRowProperty = columnNRelForeingLink.Id;
                            aFilter.SetColumnData(columnNRelForeingLink.Id, dataRow.RemapId(column.ParentId));
                        }
                        else
                        {
                            // Without a master column the relation follows this row's own link: a
                            // single link filters by one id, a multi link by the list of linked
                            // ids.
                            currentClassDef = BL.Instance.ClassDef.GetById(column.ClassLinkForeingClassDefId.Value);
                            if (column.ClassLinkType == (int)ClassLinkType.SingleLink)
                            {
                                aFilter.Id = dataRow.GetClassLink(column.Id);
                            }
                            else
                            {
                                EntityInfoList<EntityInfo> info = dataRow.GetMultiClassLink(column.Id);
                                if (info != null && info.Count > 0)
                                {
                                    aFilter.Ids = info.GetIds();
                                }
                            }

                            // seznam by byl prázdný tak odfiltruji
                            if (!aFilter.Id.HasValue)
                            {
                                if (aFilter.Ids == null || (aFilter.Ids != null && aFilter.Ids.Count == 0))
                                {
                                    // A row linked to nothing gets -1 as the filter id.
                                    aFilter.Id = -1;
                                }
                            }
                        }

                        childClassDef = currentClassDef;
                        aFilter.ParentId = currentClassDef.Id;
                        aFilter.ParentColumnType = ClassDefEntityType.ClassDef;
                        aFilter.Filter_LoadSubEntity = true;

                        canDeleteSubDataRow = rel.EnableDelete && !isRowDeleted && BL.Instance.ClassDef.CanDeleteEntity(currentClassDef);
                        canDeleteSubDataRowDeleted = rel.EnableDelete && !isRowDeleted && BL.Instance.ClassDef.CanDeleteDeletedRow(currentClassDef);

                        int? deleteDataSourceId = null;
                        // Adding related rows is offered only for reverse links, where a new row
                        // can point back to this one.
                        canAddSubDataRow = rel.EnableNew && !isRowDeleted
                            && (classLinkColumnClassDefId.HasValue ? BL.Instance.ClassDef.CanNewEntity(currentClassDef, ref deleteDataSourceId) : false);
                    }
                    else if (rel.Type == (int)ClassDefMDRelationType.Query)
                    {
                        // Query
                        currentQuery = BL.Instance.Query.GetById(column.ParentId);
                        childClassDef = currentQuery;
                        aFilter.ParentId = currentQuery.Id;
                        aFilter.ParentColumnType = ClassDefEntityType.Query;
                        aFilter.Filter_LoadSubEntity = true;

                        // A query relation keeps rows whose column equals this row's id.
                        aFilter.SetColumnData(column.Id, dataRow.Id);
                    }

                    ConditionBase c = BL.Instance.DataFilter.ConvertToCondition(rel.Filter, null);
                    // The relation's stored filter is combined with AND into the filter built
                    // above.
                    aFilter.Condition = LogicalConditionAnd.Combine(aFilter.Condition, c, false);
                    DataRowGridUC ucToInitialize = (DataRowGridUC)mdRelationControls[rel];

                    ucToInitialize.SetDescription(rel.Description);
                    ucToInitialize.UserFilterColumns = GetColumnsForOrderOrFilter(currentClassDef, currentQuery);
                    ucToInitialize.ShowUserFilter = true;
                    ucToInitialize.UserFilter = rel.UserFilter;

                    string rdurPartName = null;
                    // When the link column names a redirect content page, the grid gets an extra
                    // return-URL part that points to it.
                    if (column.ClassLinkRedirectContentPageId.HasValue)
                    {
                        rdurPartName = Settings.Instance.NewReturnUrlParamNameForContentPage + "=" + column.ClassLinkRedirectContentPageId.Value + "&" + Settings.Instance.EntityTypeUrlParamName + "=" + column.ClassLinkRedirectUrlIdName + "&";
                    }

                    int? dataRowId = dataRow.Id;
                    ucToInitialize.DoFilter(aFilter, childClassDef, rel.Columns, canDeleteSubDataRow, canDeleteSubDataRowDeleted, canAddSubDataRow, rel.NewReturnUrlPart,
                    dataRow.ParentId, dataRowId, startDataRowProperty, false, false, null, rdurPartName);
                }
                else
                {// Archive
                    // An archive grid loads the versions of this row, and a non-empty description
                    // is inserted as an info div just before the grid.
                    DataArchiveGrid ucToInitialize = (DataArchiveGrid)mdRelationControls[rel];
                    ucToInitialize.DataRowId = dataRow.Id;
                    ucToInitialize.LoadData();

                    if (!string.IsNullOrEmpty(rel.Description))
                    {
                        int idx = ucToInitialize.Parent.Controls.IndexOf(ucToInitialize);
                        ucToInitialize.Parent.Controls.AddAt(idx, new LiteralControl(@"<div class=""info"">" + rel.Description + "</div>"));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each tab's placeholder in its shared literal with the tab name plus a count: a
        /// single grid with rows gives "Name (4)" for 4 rows, several grids with any rows give
        /// "Name (k/n)", and otherwise the name stands alone.
        /// </summary>
        private void SetValueForLazyBindLoad_Tab()
        {
            if (lazyTabs != null && lazyTabs.Count > 0)
            {
                foreach (TabGroup tab in lazyTabs)
                {
                    string tabDescr = string.Empty;
                    bool isSingle = tab.GetControls().Count == 1;
                    if (isSingle && tab.GetRowCount(0) > 0)
                    {// 1/1
                        tabDescr = " (" + tab.GetRowCount(0) + ")";
                    }
                    else if (!isSingle)
                    {
                        for (int i = 0; i < tab.GetControls().Count; i++)
                        {
                            if (tab.GetRowCount(i) > 0)
                            {
                                tabDescr = " (k/n)";
                                break;
                            }
                        }
                    }
                    // Several groups share one literal, so each replacement changes only its own
                    // unique placeholder.
                    tab.GetLiteral().Text = tab.GetLiteral().Text.Replace(tab.GetPlaceholder(), tab.GetTabName() + tabDescr);
                }
            }
        }
        #endregion
    }
}
