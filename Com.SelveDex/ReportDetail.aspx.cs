/*
 * Lets a user view, edit, save, delete and run a report definition on an ASP.NET Web Forms page.
 * OnInit reads the login user's rights and fills the fixed drop-down lists. Page_Load loads the
 * report named in the query string on the first request; on postbacks it restores state from
 * ViewState, rebuilds the dynamic column controls and re-runs a stored list or pivot result. The
 * change handlers for model, class, query and show type rebuild the column trees and data column
 * lists, and OnPreRender builds a Report from the controls and sets every row's visibility and
 * label. isEditReport is computed again on each request by RightDataForUser, while ids, the column
 * list and the run report live in ViewState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Drawing = System.Drawing;

namespace Com.SelveDex
{
    public partial class ReportDetail : PageBase
    {
        #region private variable
        /// <summary>
        /// Set once per request in OnInit. It allows saving a report that has no id yet and stops
        /// Page_Load from redirecting away from a new report.
        /// </summary>
        private bool isLoginCreateReport;
        /// <summary>
        /// Not kept between requests: RightDataForUser sets it on every load. GetReport uses it to
        /// choose between reloading the stored report (false) and building a report from the
        /// controls (true).
        /// </summary>
        private bool isEditReport;
        /// <summary>
        /// True when the login user holds AppObject.ReportRoleId. In RightDataForUser this lets
        /// such a user edit only the reports they own.
        /// </summary>
        private bool isLoginIT;
        private bool isUserAdmin;
        /// <summary>
        /// Ids of models the login user owns as IT. Any model in this list grants edit rights and
        /// the unrestricted class and query lists in FillModel.
        /// </summary>
        private List<int> modelsIdIT;
        /// <summary>
        /// Set on the first request and after a manual run. OnPreRender then clears the validation
        /// marks on all controls inside fBlock, so the partial validation done for title and run
        /// does not show as errors.
        /// </summary>
        private bool resetValidation;
        /// <summary>
        /// Created at most once per request by AddExportButton. The null check stops Page_Load and
        /// DoRunReport from both adding a button.
        /// </summary>
        private ExportToExcelButton exportButton;
        /// <summary>
        /// Starts as the login user's id and is replaced by the loaded report's owner. The model
        /// change handler passes it to RightDataForUser.
        /// </summary>
        private int? ownerId = AppObject.LoginUserId;
        #endregion

        #region controls
        /// <summary>
        /// Protected fields bound by ID to server controls declared in the page markup.
        /// </summary>
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected ToolbarButton run;
        protected DnReport dnReport;
        protected ObjectReferenceButton tbObjRef;
        protected HtmlGenericControl fBlock;
        protected TabControl t1;
        protected TabPage tp1;
        protected GroupItem GroupItem1;
        protected TrItem tr1;
        protected TitleItem tGroupName;
        protected LocalizeTextItem GroupName;
        protected TitleItem tCode;
        protected HtmlTableCell tdCode1;
        protected TextItem Code;
        protected HtmlTableCell tdCode;
        protected HtmlAnchor codeChange;
        protected HtmlImage codeChangeImg;
        protected HtmlTableCell tdCode2;
        protected TitleItem tName;
        protected LocalizeTextItem Name;
        protected TitleItem tDescription;
        protected LocalizeTextItem Description;
        protected HtmlTableCell tdDesc;
        protected TrItem trDesc;
        protected TitleItem tDescription2;
        protected TextItem Description2;
        protected TrItem tr2;
        protected TitleItem tShowType;
        protected DropDownItem ShowType;
        protected TrItem tr3;
        protected TitleItem tModelId;
        protected DropDownItem ModelId2;
        protected TrItem trNic;
        protected TrItem trCl;
        protected TitleItem tClassDefId;
        protected DropDownItem ClassDefId;
        protected TrItem trQ;
        protected TitleItem tQueryId;
        protected DropDownItem QueryId;
        protected TrItem trData;
        protected TitleItem tDataColumnId;
        protected DropDownItem DataColumnId;
        protected TitleItem tDataColumnAggregationFunction;
        protected DropDownItem DataColumnAggregationFunction;
        protected CheckboxItem DataGroup;
        protected TrItem trData2;
        protected TitleItem tDataColumnId2;
        protected DropDownItem DataColumnId2;
        protected TitleItem tDataColumnAggregationFunction2;
        protected DropDownItem DataColumnAggregationFunction2;
        protected TrItem trData3;
        protected TitleItem tDataColumnId3;
        protected DropDownItem DataColumnId3;
        protected TitleItem tDataColumnAggregationFunction3;
        protected DropDownItem DataColumnAggregationFunction3;
        protected TrItem trDataB;
        protected TitleItem tDataColumnIdB;
        protected DropDownItem DataColumnIdB;
        protected TitleItem tDataColumnAggregationFunctionB;
        protected CheckboxItem DataGroupB;
        protected TrItem trDataB2;
        protected TitleItem tDataColumnIdB2;
        protected DropDownItem DataColumnIdB2;
        protected TitleItem tDataColumnAggregationFunctionB2;
        protected DropDownItem DataColumnAggregationFunctionB2;
        protected TrItem trDataB3;
        protected TitleItem tDataColumnIdB3;
        protected DropDownItem DataColumnIdB3;
        protected TitleItem tDataColumnAggregationFunctionB3;
        protected DropDownItem DataColumnAggregationFunctionB3;
        protected TrItem trColumns;
        protected TitleItem tColumns;
        protected TreeView tvColumns;
        protected HtmlTableCell tdAdd;
        protected System.Web.UI.WebControls.Button bAddCol;
        protected HtmlTableCell tdCol2;
        protected HtmlGenericControl dSelCol;
        protected TitleItem tColumns2;
        protected HtmlTableCell tdPivot;
        protected TreeView tvColumns2;
        protected TrItem trFilter;
        protected TitleItem tFilter;
        protected DataFilterItem Filter;
        protected TrItem trOrders;
        protected TitleItem tOrders;
        protected DataOrderItem Orders;
        protected TabPage tp2;
        protected GroupItem giAccess;
        protected TitleItem tOwnerId;
        protected UserItem OwnerId2;
        protected TitleItem tReadUsers;
        protected UserItem ReadUsers;
        protected TrItem trUserGroup;
        protected TitleItem tReadUserGroups;
        protected ClassLinkSelectItem ReadUserGroups;
        protected AuditItem AuditItemUC1;
        protected TabPage tp3;
        protected GroupItem GroupItem2;
        protected TitleItem tGraphWidth;
        protected IntegerItem GraphWidth;
        protected TitleItem tShowLegendX;
        protected CheckboxItem ShowLegendX;
        protected HtmlTableCell tdNoShowLegendX;
        protected TitleItem tGraphHeight;
        protected IntegerItem GraphHeight;
        protected TitleItem tShowLegendY;
        protected CheckboxItem ShowLegendY;
        protected HtmlTableCell tdNoShowLegendY;
        protected TrItem trTitleX;
        protected TitleItem tShowTitleX;
        protected LocalizeTextItem ShowTitleX;
        protected TrItem trTitleY;
        protected TitleItem tShowTitleY;
        protected LocalizeTextItem ShowTitleY;
        protected GroupItem giLegend;
        protected TitleItem tGraphLegendPosition;
        protected DropDownItem GraphLegendPosition;
        protected TitleItem tGraphLegendBackgroundColor;
        protected ColorItem GraphLegendBackgroundColor;
        protected HiddenField htTvColumns;
        protected HiddenField htTvPivot;
        protected HtmlGenericControl divReport;
        #endregion

        /// <summary>
        /// Null while the report is new. It is set from the loaded report on the first request and
        /// from the saved report after a save.
        /// </summary>
        private int? ReportId
        {
            get { return (int?)ViewState[CacheName.ReportId]; }
            set { ViewState[CacheName.ReportId] = value; }
        }

        /// <summary>
        /// Defaults to 0 when nothing is stored. GetReport copies it into the Report it builds, so
        /// Save receives the version that was loaded.
        /// </summary>
        private int Version
        {
            get { return (int)(ViewState[CacheName.Version] ?? 0); }
            set { ViewState[CacheName.Version] = value; }
        }

        /// <summary>
        /// Written by FillModelId during OnInit and read back at once to fill ModelId2.
        /// </summary>
        private ModelList ModelForShow
        {
            get { return (ModelList)ViewState[CacheName.ModelForShow]; }
            set { ViewState[CacheName.ModelForShow] = value; }
        }

        /// <summary>
        /// Kept under the CacheName.IsRunReport key. It records whether the report loaded on the
        /// first request was opened for editing; when false, postbacks reuse StoredReport to judge
        /// rights.
        /// </summary>
        private bool IsEditReportStored
        {
            get { return (bool)(ViewState[CacheName.IsRunReport] ?? false); }
            set { ViewState[CacheName.IsRunReport] = value; }
        }

        /// <summary>
        /// The report loaded from the URL on the first request. Postbacks use it only when the user
        /// could not edit it.
        /// </summary>
        private Report StoredReport
        {
            get { return (Report)ViewState[CacheName.Report]; }
            set { ViewState[CacheName.Report] = value; }
        }

        /// <summary>
        /// Runs before view state and posted values are applied. Filling the lists here lets the
        /// posted selections match existing items. ModelId2 is filled from ModelForShow, which
        /// FillModelId has just set.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            isUserAdmin = BL.Instance.Right.IsUserAdmin();
            modelsIdIT = BL.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUserId.Value);
            isLoginCreateReport = BL.Instance.Report.CanLoginUserCreateReport();
            isLoginIT = BL.Instance.Right.IsUserInRole(null, AppObject.ReportRoleId, null);

            Name.MaxLength = BL.Instance.System.Report_Name;
            GroupName.MaxLength = BL.Instance.System.Report_GroupName;

            if (AppObject.PersonGroupClassDefId != null)
                ReadUserGroups.SelectParameters = AppObject.PersonGroupClassDefId.ToString();

            ShowType.FillItems(BL.Instance.Report.GetAllShowType());

            // One list object fills five aggregation drop-downs. FillAggregationFunctions refills
            // the first one again at pre-render, depending on the show type.
            TypeBaseList temp = BL.Instance.Report.GetAllAggregationFunction();
            DataColumnAggregationFunction.FillItems(temp);
            DataColumnAggregationFunction2.FillItems(temp);
            DataColumnAggregationFunction3.FillItems(temp);
            DataColumnAggregationFunctionB2.FillItems(temp);
            DataColumnAggregationFunctionB3.FillItems(temp);

            GraphLegendPosition.FillItems(BL.Instance.Report.GetAllGraphLegendPosition());

            FillModelId();

            ModelId2.FillItems(ModelForShow);
            ((ISiteMaster)Master).ShowFilterBlockControl(true);
        }

        /// <summary>
        /// On each request this decides modelId, ownerId and report, then calls RightDataForUser
        /// with them. Each control event handler runs after this method and before OnPreRender.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Starts from the posted model selection and is replaced by the report's model when a
            // report is loaded or restored.
            int? modelId = ModelId2.SelectedId;

            // An empty size gets 750 x 450. These are the same values FillReportParameter falls
            // back to when a stored graph has no size.
            if (string.IsNullOrEmpty(GraphWidth.Text))
                GraphWidth.SetData(750);

            if (string.IsNullOrEmpty(GraphHeight.Text))
                GraphHeight.SetData(450);

            Report report = null;
            if (!IsPostBack)
            {
                // Defaults for a new report: show type 0, a white legend background, the login
                // user as owner, and both axis legends on.
                ShowType.SelectedId = 0;
                GraphLegendBackgroundColor.SetData(Drawing.ColorTranslator.FromHtml("#FFFFFF").ToArgb());
                OwnerId2.SetData(AppObject.LoginUser.ToPersonInfo());
                ShowLegendX.SetData(true);
                ShowLegendY.SetData(true);

                int? reportIdFromUrl = Request.QueryString.GetInt(ParamOut.ReportId);
                if (reportIdFromUrl.HasValue)
                {
                    // AddRestrictByPersonToFilter narrows the lookup to what the login user may
                    // see. Filter_LoadSubEntity also loads the report's sub entities.
                    ReportFilter flt = new ReportFilter();
                    flt.Id = reportIdFromUrl;
                    flt.Filter_LoadSubEntity = true;
                    BL.Instance.Report.AddRestrictByPersonToFilter(flt);
                    ReportList reportList = (ReportList)BL.Instance.Report.GetByFilter(flt);

                    // Exactly one match that is not deleted is required. Otherwise report stays
                    // null, and the check further down reports the error and redirects.
                    if (reportList != null && reportList.Count == 1 && !reportList[0].IsDeleted)
                    {
                        report = reportList[0];
                        modelId = BL.Instance.Report.GetModelIdFromReport(report);
                        ownerId = report.Owner != null ? report.Owner.Id : (int?)null;
                        // Rights are worked out here, before filling, because isEditReport decides
                        // whether all parameters or only name and description are shown.
                        RightDataForUser(modelId, ownerId, report);

                        ReportId = report.Id;
                        Version = report.Version;

                        if (isEditReport)
                        {
                            FillReportParameter(report, modelId);
                        }
                        else
                        {
                            FillReportField(report);
                        }

                        // A report whose filter columns are no longer valid shows an error and is
                        // never run automatically.
                        bool isInvalidFilter = report.Filter != null && !report.Filter.FilterColumns.IsValid;
                        if (isInvalidFilter)
                            InfoPanel.SetError(ErrorMessage.ReportThatYouSelectedIsInvalid);

                        // Both values are kept so that postbacks can restore the viewer's report
                        // without reading the query string again.
                        IsEditReportStored = isEditReport;
                        StoredReport = report;

                        // Having the Run key in the query string, with any value, runs the report
                        // at once and hides the filter block.
                        if (Request.QueryString.AllKeys.Contains(ParamOut.Run) && !isInvalidFilter)
                        {
                            ((ISiteMaster)Master).ShowFilterBlock(false);
                            DoRunReport(report);
                        }
                    }
                }

                // && binds tighter than ||. The error and redirect happen when an id was given and
                // either nothing was loaded, or the user cannot edit the report and may not run it
                // either.
                if (reportIdFromUrl.HasValue && (report == null || !isEditReport && !BL.Instance.Report.CanLoginUserRunReport(report)))
                {
                    InfoPanel.SetError(ErrorMessage.ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport);
                    ShowMessageAndDoRedirect(ErrorMessage.ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport);
                }
            }
            else
            {
                // For a read-only viewer the stored report stands in as the report, so model and
                // owner come from it and not from the controls.
                if (!IsEditReportStored && StoredReport != null)
                {
                    report = StoredReport;
                    modelId = BL.Instance.Report.GetModelIdFromReport(report);
                    ownerId = report.Owner != null ? report.Owner.Id : (int?)null;
                }
                // The ReportColumnUC controls are dynamic. They must be created again with the
                // same IDs on every postback so that their posted values return and their Up, Down
                // and Delete events can fire.
                RefreshReportColumns();
                // The rendered result is also a dynamic control, so list and pivot runs are
                // repeated on each postback from the report kept in ViewState. Chart types are not
                // re-run here.
                Report runReport = RunReport;
                if (report == null)
                    report = runReport;
                if (runReport != null)
                {
                    if (runReport.ShowType == (int)ReportShowType.List || runReport.ShowType == (int)ReportShowType.Pivot)
                        DoRunReport(runReport);
                }
            }

            // Rights are computed once more with the final model, owner and report. This replaces
            // any earlier result for this request.
            RightDataForUser(modelId, ownerId, report);

            // A page with no report id counts as a new report, and users without the create right
            // are redirected away.
            if (!ReportId.HasValue && !isLoginCreateReport)
                ShowMessageAndDoRedirect(ErrorMessage.YouDontHavePermisionsForNewReport);

            AddExportButton();

            // An export action in the query string exports the result that has just been rebuilt,
            // just as the toolbar button does.
            if (Request.QueryString[ParamOut.Action] == ExportActions.ExportToExcel)
                ExportToExcel();
        }

        /// <summary>
        /// Admins and IT owners of the model get edit rights. Other users get them only if they
        /// hold the report role and own the report. An owner who is not an admin or model IT owner
        /// also needs ReadList on the report's class. For example, an owner with the report role
        /// whose report uses class 12, and who lacks ReadList on class 12, loses edit rights and
        /// sees an error naming the class.
        /// </summary>
        private void RightDataForUser(int? modelId, int? ownerId, Report report)
        {
            bool isUserModelIT = modelId != null && modelsIdIT.Contains(modelId.Value);

            if (!isUserAdmin && !isUserModelIT)
            {
                if (isLoginIT && ownerId != null && AppObject.LoginUserId != null && ownerId == AppObject.LoginUserId.Value)
                    isEditReport = true;
                else
                    isEditReport = false;
            }
            else
                isEditReport = true;

            if (report != null && isEditReport && !isUserModelIT && !isUserAdmin)
            {
                // ClassDefId wins when both are set; otherwise QueryId is passed as the id to
                // check.
                int? classDefId = report.ClassDefId ?? report.QueryId;
                if (classDefId != null)
                {
                    isEditReport = BL.Instance.Right.HaveUserRightByClassDef(classDefId.Value, ClassDefRoleOperation.ReadList) != RoleRight.None;
                    if (!isEditReport)
                    {
                        IClassDefBase classDef = BL.Instance.Report.GetDataParent(report);
                        InfoPanel.SetError(string.Format(ErrorMessage.YouDontHaveRightOnClassDef, classDef.Name));
                    }
                }
            }
        }

        #region Read
        /// <summary>
        /// Read-only viewers see only the name and description, the description in the separate
        /// Description2 text field.
        /// </summary>
        private void FillReportField(Report report)
        {
            Name.SetData(report.Name);
            Description2.SetData(report.Description);
        }

        /// <summary>
        /// The order of steps matters. The model is selected before FillModel fills the class and
        /// query lists. Class and query are selected before FillColumn builds the trees and data
        /// column lists. Filter and Orders are set after FillColumn, because FillColumn clears
        /// them. ReportColumnList is assigned before the column controls are created from it.
        /// RefreshOrders runs after that, because it reads those controls.
        /// </summary>
        private void FillReportParameter(Report report, int? modelId)
        {
            GroupName.SetData(report.GroupName_Loc);
            Code.SetData(report.Code);
            Name.SetData(report.Name_Loc);
            Description.SetData(report.Description_Loc);
            ShowType.SetData(report.ShowType);
            ModelId2.SetData(modelId);
            FillModel();
            ClassDefId.SetData(report.ClassDefId);
            QueryId.SetData(report.QueryId);
            FillColumn(ClassDefId.SelectedId, QueryId.SelectedId);
            ReadUsers.SetData(report.ReadUsers);
            ReadUserGroups.SetData(report.ReadUserGroups);
            OwnerId2.SetData(report.Owner);
            AuditItemUC1.SetData(report);
            ReportColumnList = report.Columns;
            RefreshReportColumns();
            RefreshOrders();
            Filter.SetData(report.Filter);
            Orders.SetData(report.Orders);
            DataColumnId.TrySetData(report.DataColumnId);
            DataColumnId2.TrySetData(report.DataColumnId2);
            DataColumnId3.TrySetData(report.DataColumnId3);
            DataColumnAggregationFunction.SetData(report.DataColumnAggregationFunction);
            DataColumnAggregationFunction2.SetData(report.DataColumnAggregationFunction2);
            DataColumnAggregationFunction3.SetData(report.DataColumnAggregationFunction3);
            DataGroup.SetData(report.DataGroup);
            DataColumnIdB.TrySetData(report.DataColumnIdB);
            DataColumnIdB2.TrySetData(report.DataColumnIdB2);
            DataColumnIdB3.TrySetData(report.DataColumnIdB3);
            DataColumnAggregationFunctionB2.SetData(report.DataColumnAggregationFunctionB2);
            DataColumnAggregationFunctionB3.SetData(report.DataColumnAggregationFunctionB3);
            DataGroupB.SetData(report.DataGroupB);
            ShowLegendX.SetData(report.ShowLegendX);
            ShowLegendY.SetData(report.ShowLegendY);
            ShowTitleX.SetData(report.TitleX);
            ShowTitleY.SetData(report.TitleY);

            // Pivot reports restore the row and column selections in the two trees, and graph
            // reports restore their size and legend settings.
            if (GetShowType() == ReportShowType.Pivot)
            {
                SelectTreeNode(report.RowColumns, tvColumns);
                SelectTreeNode(report.ColColumns, tvColumns2);
            }
            else if (report.IsGraphType)
            {
                GraphWidth.SetData(report.GraphWidth ?? 750);
                GraphHeight.SetData(report.GraphHeight ?? 450);
                GraphLegendPosition.SelectedId = report.GraphLegendPosition;
                GraphLegendBackgroundColor.SetData(report.GraphLegendBackgroundColor);
            }
        }

        /// <summary>
        /// With validate false, the first group (group name, code, name, description) is not
        /// checked. The second group is always checked. Because &amp;&amp; short-circuits, checking
        /// stops at the first control that fails. On any failure the report keeps only what the
        /// caller set, and an ApplicationException is thrown only when throwOnInvalid is true.
        /// </summary>
        private void FillReportFromControls(Report report, bool throwOnInvalid, bool validate)
        {
            // The code is not required for a new report (ReportBL checks it only when set, and
            // non-admins do not see it); afterwards it is read-only.
            if (!validate || GroupName.Validate() && (report.IsNew || Code.Validate()) && Name.Validate() && Description.Validate())
            {
                if (ShowType.Validate() && ModelId2.Validate() && ClassDefId.Validate() && QueryId.Validate() &&
                    ReadUsers.Validate() && OwnerId2.Validate() && ReadUserGroups.Validate() && Filter.Validate() &&
                    Orders.Validate() && GraphWidth.Validate() && GraphHeight.Validate())
                {
                    report.GroupName_Loc = GroupName.GetDataAsString();
                    report.Code = Code.GetDataAsString();
                    report.Name_Loc = Name.GetDataAsString();
                    report.Description_Loc = Description.GetDataAsString();
                    report.ShowType = ShowType.SelectedId.Value;
                    report.ClassDefId = ClassDefId.SelectedId;
                    report.QueryId = QueryId.SelectedId;
                    report.Owner = OwnerId2.GetDataAsUser();
                    report.ReadUsers = ReadUsers.GetDataAsUsers();
                    report.ReadUserGroups = (EntityInfoList<EntityInfo>)ReadUserGroups.GetData();
                    report.Columns = GetSelectedColumns();
                    report.DataColumnId = DataColumnId.SelectedId;
                    report.DataColumnId2 = DataColumnId2.SelectedId;
                    report.DataColumnId3 = DataColumnId3.SelectedId;
                    report.DataColumnAggregationFunction = DataColumnAggregationFunction.SelectedId;
                    report.DataColumnAggregationFunction2 = DataColumnAggregationFunction2.SelectedId;
                    report.DataColumnAggregationFunction3 = DataColumnAggregationFunction3.SelectedId;
                    report.DataGroup = DataGroup.GetDataAsBool();
                    report.DataColumnIdB = DataColumnIdB.SelectedId;
                    report.DataColumnIdB2 = DataColumnIdB2.SelectedId;
                    report.DataColumnIdB3 = DataColumnIdB3.SelectedId;
                    report.DataColumnAggregationFunctionB2 = DataColumnAggregationFunctionB2.SelectedId;
                    report.DataColumnAggregationFunctionB3 = DataColumnAggregationFunctionB3.SelectedId;
                    report.DataGroupB = DataGroupB.GetDataAsBool();
                    report.ShowLegendX = ShowLegendX.GetDataAsBool();
                    report.ShowLegendY = ShowLegendY.GetDataAsBool();
                    report.TitleX = ShowTitleX.GetDataAsString();
                    report.TitleY = ShowTitleY.GetDataAsString();
                    report.Filter = Filter.GetDataAsFilter();
                    report.Orders = Orders.GetDataAsOrders();

                    // Pivot reports store the selected tree paths, and graph types store size and
                    // legend. Fields for other types are left as they were.
                    if (GetShowType() == ReportShowType.Pivot)
                    {
                        report.RowColumns = GetSelectedPath(tvColumns);
                        report.ColColumns = GetSelectedPath(tvColumns2);
                    }
                    else if (report.IsGraphType)
                    {
                        report.GraphWidth = GraphWidth.GetDataAsInteger();
                        report.GraphHeight = GraphHeight.GetDataAsInteger();
                        report.GraphLegendPosition = GraphLegendPosition.SelectedId;
                        report.GraphLegendBackgroundColor = GraphLegendBackgroundColor.GetDataAsInteger();
                    }
                    return;
                }
            }

            if (throwOnInvalid)
                throw new ApplicationException(Resources.CommonSpecResources.msgDataNotValid);
        }

        /// <summary>
        /// Returns the tree's ValuePath, which joins node values with the tree's path separator.
        /// Node values are column ids, so with the default separator a column 42 under link column
        /// 15 gives "15/42". It returns null when nothing is selected.
        /// </summary>
        private string GetSelectedPath(TreeView tree)
        {
            TreeNode node = tree.SelectedNode;
            if (node != null)
                return node.ValuePath;
            return null;
        }

        /// <summary>
        /// Clears the old selection first, so an empty or unknown path leaves nothing selected.
        /// Only the direct parent is expanded, which is enough for the one level of nesting the
        /// pivot tree has.
        /// </summary>
        private void SelectTreeNode(string path, TreeView tree)
        {
            if (tree.SelectedNode != null)
                tree.SelectedNode.Selected = false;

            if (!string.IsNullOrEmpty(path))
            {
                TreeNode node = tree.FindNode(path);
                if (node != null)
                {
                    node.Select();
                    if (node.Parent != null)
                        node.Parent.Expand();
                }
            }
        }

        /// <summary>
        /// Without edit rights and with an id, the controls are ignored and the report is loaded
        /// fresh from the business layer. Otherwise a report is built from the controls. A new
        /// report first gets the login user as owner; FillReportFromControls replaces that with
        /// OwnerId2 when validation passes.
        /// </summary>
        private Report GetReport(bool throwOnInvalid, bool validate)
        {
            Report report = null;
            if (!isEditReport && ReportId.HasValue)
            {
                report = BL.Instance.Report.GetById(ReportId);
            }
            else
            {
                report = new Report();
                report.Id = ReportId ?? 0;
                report.Version = Version;
                if (!ReportId.HasValue)
                    report.Owner = AppObject.LoginUser.ToPersonInfo();
                FillReportFromControls(report, throwOnInvalid, validate);
            }
            return report;
        }
        #endregion

        #region Save/Delete
        /// <summary>
        /// Saving is allowed for a new report with the create right, or for an existing one with
        /// edit rights; otherwise the click does nothing. After the first save of a new report the
        /// page redirects to its own id, so the next request loads the report from the URL.
        /// Validation and save errors are shown in the info panel.
        /// </summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            if (isLoginCreateReport && ReportId == null || isEditReport && ReportId != null)
            {
                try
                {
                    bool isNew = ReportId == null;
                    Report report = GetReport(true, true);

                    BL.Instance.Report.Save(report);
                    ReportId = report.Id;
                    isEditReport = true;
                    if (isNew)
                    {
                        SetNextRequestSuccess(Resources.CommonSpecResources.msgSaveComplete);
                        DoRedirect(RedirectAction.ReportDetail + report.Id);
                    }
                    else
                    {
                        InfoPanel.SetSuccess(Resources.CommonSpecResources.msgSaveComplete);
                    }
                }
                catch (Exception err)
                {
                    InfoPanel.SetError(err);
                }
            }
        }

        /// <summary>
        /// After a successful delete the page redirects to the report list. Errors keep the user on
        /// the page and show them in the info panel.
        /// </summary>
        protected void deleteButton_Click(object sender, EventArgs e)
        {
            if (isEditReport && ReportId != null)
            {
                try
                {
                    BL.Instance.Report.Delete(ReportId.Value);
                    DoRedirect(RedirectAction.ReportList);
                }
                catch (Exception err)
                {
                    InfoPanel.SetError(err);
                }
            }
        }
        #endregion

        /// <summary>
        /// Admins see every model. Other users see the models they own as IT plus the model ids
        /// GetModelIdsByRight returns for ReadList. Disabled models are then removed, walking
        /// backwards so that RemoveAt does not skip an item.
        /// </summary>
        private void FillModelId()
        {
            ModelList models = BL.Instance.Model.GetAll();
            ModelList modelsForShow = new ModelList();
            if (isUserAdmin)
            {
                modelsForShow.AddRange(models);
            }
            else
            {
                List<int> modelIds = new List<int>();
                modelIds.AddRange(modelsIdIT);
                modelIds.AddRange(BL.Instance.ClassDefRole.GetModelIdsByRight(ClassDefRoleOperation.ReadList, modelIds));
                modelsForShow.AddRange(models.GetByIds(modelIds));
            }

            for (int i = modelsForShow.Count - 1; i >= 0; i--)
            {
                if (!modelsForShow[i].Enabled)
                    modelsForShow.RemoveAt(i);
            }

            ModelForShow = modelsForShow.SortByName();
        }

        /// <summary>
        /// A new model makes the old filter, orders and columns meaningless, so they are cleared.
        /// Rights are recomputed for the new model with no report, and the class and query lists
        /// are refilled.
        /// </summary>
        protected void ModelId2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter.SetData(null);
            Orders.SetData(null);

            RightDataForUser(ModelId2.SelectedId, ownerId, null);

            FillModel();
            ClearList();
            RefreshReportColumns();
            RefreshOrders();
        }

        /// <summary>
        /// Users who are neither admins nor IT owners of the model only see classes (Item1) and
        /// queries (Item2) for which they hold ReadList. With no model selected, both lists are
        /// emptied.
        /// </summary>
        private void FillModel()
        {
            int? modelId = ModelId2.SelectedId;
            if (modelId != null)
            {
                ClassDefList classes = new ClassDefList();
                QueryList queries = new QueryList();
                classes.AddRange(BL.Instance.ClassDef.GetAll().GetByModelId(modelId.Value));
                queries.AddRange(BL.Instance.Query.GetAll().GetByModelId(modelId.Value));

                if (modelsIdIT == null || !modelsIdIT.Contains(modelId.Value))
                {
                    if (!isUserAdmin)
                    {
                        var res = BL.Instance.ClassDefRole.GetClassDefIdsByRight(ClassDefRoleOperation.ReadList, modelId.Value);
                        classes = classes.GetByIds(res.Item1);
                        queries = queries.GetByIds(res.Item2);
                    }
                }

                classes.SortByName();
                queries.SortByName();
                ClassDefId.FillItems(classes);
                QueryId.FillItems(queries);
            }
            else
            {
                ClassDefId.ClearItems();
                QueryId.ClearItems();
            }
        }

        /// <summary>
        /// Picking a class passes null as the query, so the trees and lists are built from the
        /// class alone.
        /// </summary>
        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearList();
            FillColumn(ClassDefId.SelectedId, null);
            RefreshReportColumns();
            RefreshOrders();
        }

        /// <summary>
        /// Picking a query passes null as the class, so the trees and lists are built from the
        /// query.
        /// </summary>
        protected void QueryId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearList();
            FillColumn(null, QueryId.SelectedId);
            RefreshReportColumns();
            RefreshOrders();
        }

        /// <summary>
        /// The show type of the previous request. OnPreRender writes it at the end, so the change
        /// handler can compare the old and new types.
        /// </summary>
        private int? ShowType_SelectedId
        {
            get { return (int?)ViewState[CacheName.ShowType]; }
            set { ViewState[CacheName.ShowType] = value; }
        }

        /// <summary>
        /// Data columns are kept only when switching among the four bar and line types, which
        /// FillColumn filters the same way. For example, BarVertical to Line keeps them, while Line
        /// to Pie clears the data column, resets the function to 0 and rebuilds columns, trees and
        /// orders.
        /// </summary>
        protected void ShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool clearDataColumns = true;
            if (ShowType_SelectedId != null && ShowType.SelectedId != null)
            {
                ReportShowType previusTypeSelected = (ReportShowType)ShowType_SelectedId.Value;
                ReportShowType currentTypeSelected = (ReportShowType)ShowType.SelectedId.Value;

                if (previusTypeSelected == ReportShowType.BarVertical || previusTypeSelected == ReportShowType.BarHorizontal || previusTypeSelected == ReportShowType.BarStacked || previusTypeSelected == ReportShowType.Line)
                {
                    if (currentTypeSelected == ReportShowType.BarVertical || currentTypeSelected == ReportShowType.BarHorizontal || currentTypeSelected == ReportShowType.BarStacked || currentTypeSelected == ReportShowType.Line)
                    {
                        clearDataColumns = false;
                    }
                }
            }
            if (clearDataColumns)
            {
                DataColumnId.SelectedId = null;
                DataColumnAggregationFunction.SelectedId = 0;
                ClearList();
                FillColumn(ClassDefId.SelectedId, QueryId.SelectedId);
                RefreshReportColumns();
                RefreshOrders();
            }
        }

        /// <summary>
        /// Clears both trees and the filter and orders, then uses the class if one is given, else
        /// the query. List, pivot, bar, line, radar and pie get a column tree; ColumnLine and
        /// Bubble get none, and OnPreRender hides that row for them. Only pivot also fills the
        /// second tree.
        /// </summary>
        private void FillColumn(int? classDefId, int? queryId)
        {
            tvColumns.Nodes.Clear();
            tvColumns2.Nodes.Clear();

            Filter.SetData(null);
            Orders.SetData(null);

            ReportShowType rst = GetShowType();
            IClassDefBase classDefBase = null;
            if (classDefId != null)
                classDefBase = BL.Instance.ClassDef.GetById(classDefId);
            else
                if (queryId != null)
                    classDefBase = BL.Instance.Query.GetById(queryId);

            if (rst == ReportShowType.List || rst == ReportShowType.Pivot || rst == ReportShowType.BarVertical ||
                rst == ReportShowType.BarHorizontal || rst == ReportShowType.BarStacked || rst == ReportShowType.Line ||
                rst == ReportShowType.Radar || rst == ReportShowType.Pie)
            {
                var tccon = GetShowType() == ReportShowType.Pivot ? tvColumns2.Nodes : null;
                RefreshColumnTree(classDefBase, tvColumns.Nodes, tccon, 1);
            }

            // Each chart type allows different data columns. Pivot allows scalar and text types
            // without multi links or opposite links. Bubble uses text or link columns as
            // categories and numeric ones as the second column. Bar, line and ColumnLine allow
            // numbers, small text and single links. Pie allows text only.
            if (classDefBase != null)
            {
                if (rst == ReportShowType.Pivot || rst == ReportShowType.BarVertical || rst == ReportShowType.BarHorizontal ||
                    rst == ReportShowType.BarStacked || rst == ReportShowType.Line || rst == ReportShowType.ColumnLine ||
                    rst == ReportShowType.Pie || rst == ReportShowType.Bubble)
                {
                    ColumnClassDefList columns = new ColumnClassDefList();
                    ColumnClassDefList summaryColumns = new ColumnClassDefList();
                    columns.AddRange(BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDefBase));
                    columns.DeleteSystemColumnFromParent(classDefBase.Id);
                    if (rst == ReportShowType.Pivot)
                    {
                        columns.DeleteColumnsWithNotType(
                            ColumnType.Integer,
                            ColumnType.Double,
                            ColumnType.ClassLink,
                            ColumnType.Boolean,
                            ColumnType.DateTime,
                            ColumnType.Guid,
                            ColumnType.SmallText,
                            ColumnType.MiddleText,
                            ColumnType.LongText
                            );
                        columns.DeleteMultiClassLinks();
                        columns.DeleteOppositeClasslinks();
                    }
                    else
                        if (rst == ReportShowType.Bubble)
                        {
                            summaryColumns.AddRange(columns);
                            columns.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.ClassLink);
                            columns.DeleteMultiClassLinks();
                            columns.DeleteOppositeClasslinks();
                            summaryColumns.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Double);
                            summaryColumns.SortByName();
                        }
                        else
                            if (rst == ReportShowType.BarVertical || rst == ReportShowType.BarHorizontal || rst == ReportShowType.BarStacked ||
                                rst == ReportShowType.Line || rst == ReportShowType.ColumnLine)
                            {
                                columns.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Double, ColumnType.SmallText, ColumnType.ClassLink);
                                columns.DeleteMultiClassLinks();
                            }
                            else if (rst == ReportShowType.Pie)
                            {
                                columns.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText);
                            }

                    columns.SortByName();
                    DataColumnId.FillItems(columns);
                    // For ColumnLine the second and third columns of both series accept numbers
                    // only. The first column of series B is offered the same list as series A.
                    if (rst == ReportShowType.ColumnLine)
                    {
                        ColumnClassDefList numberColumns = new ColumnClassDefList();
                        numberColumns.AddRange(columns);
                        numberColumns.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Double);
                        DataColumnId2.FillItems(numberColumns);
                        DataColumnId3.FillItems(numberColumns);

                        DataColumnIdB.FillItems(columns);
                        DataColumnIdB2.FillItems(numberColumns);
                        DataColumnIdB3.FillItems(numberColumns);
                    }
                    else if (rst == ReportShowType.Bubble)
                    {
                        DataColumnId2.FillItems(summaryColumns);
                    }
                }
            }

            // The filter always offers the class's full column hierarchy, whatever the show type.
            FillColumnByClassDef(classDefBase);
        }

        /// <summary>
        /// The same hierarchy load and system-column removal as the data lists, with no type
        /// filter. With no class or query, the filter gets no columns.
        /// </summary>
        private void FillColumnByClassDef(IClassDefBase cd)
        {
            if (cd != null)
            {
                ColumnClassDefList columns = new ColumnClassDefList();
                columns.AddRange(BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd));
                columns.DeleteSystemColumnFromParent(cd.Id);
                columns.SortByName();
                Filter.Columns = columns;
            }
            else
            {
                Filter.Columns = null;
            }
        }

        /// <summary>
        /// level counts recursion depth. For pivot, only top-level single-link columns without a
        /// master column are expanded, one level deep, and each child goes into both trees. Chart
        /// types keep numeric columns only. List mode adds no children here; its link nodes load on
        /// demand.
        /// </summary>
        private void RefreshColumnTree(IClassDefBase classDefBase, TreeNodeCollection tnc, TreeNodeCollection tncsum, int level)
        {
            if (classDefBase != null)
            {
                ReportShowType rst = GetShowType();
                bool isList = rst == ReportShowType.List;
                ColumnClassDefList columns = new ColumnClassDefList();
                columns.AddRange(BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDefBase));
                columns.DeleteSystemColumnFromParent(classDefBase.Id);
                if (rst == ReportShowType.Pivot)
                {
                    columns.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText, ColumnType.Integer, ColumnType.Double, ColumnType.ClassLink);
                    // In pivot mode, link columns that allow many linked objects are dropped from
                    // the tree.
                    for (int i = columns.Count - 1; i >= 0; i--)
                        if (columns[i].ColumnType == ColumnType.ClassLink)
                            if (columns[i].ClassLinkType == (int)ClassLinkType.MultiLink && columns[i].ClassLinkType != null)
                                columns.RemoveAt(i);
                }
                else if (rst == ReportShowType.BarVertical || rst == ReportShowType.BarHorizontal || rst == ReportShowType.BarStacked ||
                    rst == ReportShowType.Line || rst == ReportShowType.Radar || rst == ReportShowType.Pie)
                {
                    columns.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Double);
                }

                columns.SortByName();
                foreach (ColumnClassDef col in columns)
                {
                    TreeNode tn1 = CreateTreeNode(col, isList);
                    tnc.Add(tn1);
                    TreeNode tn2 = null;
                    if (tncsum != null)
                    {
                        tn2 = CreateTreeNode(col, false);
                        tncsum.Add(tn2);
                    }
                    if (level == 1 && rst == ReportShowType.Pivot)
                    {
                        if (col.ColumnType == ColumnType.ClassLink)
                        {
                            if (col.ClassLinkType == (int)ClassLinkType.SingleLink && col.ClassLinkType != null)
                            {
                                if (col.ClassLinkMasterColumnClassDefId == null)
                                {
                                    ClassDef cd = BL.Instance.ClassDef.GetById(col.ClassLinkForeingClassDefId);
                                    RefreshColumnTree(cd, tn1.ChildNodes, tn2 == null ? null : tn2.ChildNodes, level + 1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// System columns are shown wrapped in asterisks. The node value is the column id, which
        /// makes ValuePath a chain of ids. &amp;&amp; short-circuits, so ClassLinkIsPerson.Value is
        /// read only for link columns in list mode; those that do not link to a person load their
        /// children on demand.
        /// </summary>
        private static TreeNode CreateTreeNode(ColumnClassDef col, bool addLoadOnDemand)
        {
            TreeNode tn1 = new TreeNode();
            tn1.Text = col.IsSystemColumn ? "*" + col.Name + "*" : col.Name;
            tn1.Value = col.Id.ToString();
            tn1.ImageUrl = BL.Instance.ColumnClassDef.GetColumnImageUrl(col);
            tn1.Expanded = false;

            tn1.PopulateOnDemand = addLoadOnDemand && col.ColumnType == ColumnType.ClassLink && !col.ClassLinkIsPerson.Value;
            if (tn1.PopulateOnDemand)
                tn1.SelectAction = TreeNodeSelectAction.Select;

            return tn1;
        }

        /// <summary>
        /// Runs when a list-mode link node is expanded. It reads the column from the node value and
        /// adds the linked class's columns as children. Those children's link nodes are again
        /// loaded on demand, so the tree can be opened to any depth.
        /// </summary>
        protected void tvColumns_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            int Id = int.Parse(e.Node.Value);
            ColumnClassDef col = BL.Instance.ColumnClassDef.GetAll().GetById(Id);
            ClassDef cd = BL.Instance.ClassDef.GetById(col.ClassLinkForeingClassDefId);

            RefreshColumnTree(cd, e.Node.ChildNodes, null, 1);
        }

        /// <summary>
        /// Builds the report with validation but without throwing, to get the title and to decide
        /// whether Run is offered. The validation marks this leaves are cleared further down when
        /// resetValidation is set.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            Report report = GetReport(false, true);
            SetPageTitle(DomainSpecResources.rxReport + TextConst.TitleSeparator + report.Name);
            base.OnPreRender(e);

            int? reportId = ReportId;
            bool isExisting = reportId.HasValue;
            tbObjRef.ObjectId = reportId;
            // The object reference button is shown to admins and to users who own at least one
            // model as IT.
            tbObjRef.Visible = isUserAdmin || modelsIdIT.Count > 0;
            FillAggregationFunctions();

            // The code can be typed only for a new report; for an existing report admins get a
            // change link instead.
            Code.ReadOnly = isExisting;
            bool showCodeChange = isExisting && isUserAdmin;
            tCode.Visible = isUserAdmin;
            tdCode.Visible = showCodeChange;
            tdCode1.Visible = isUserAdmin;
            tdCode2.Visible = !isUserAdmin;
            Description.Visible = isEditReport;
            tDescription.Visible = isEditReport;
            tdDesc.Visible = !isEditReport;
            trDesc.Visible = !isEditReport;
            newButton.Visible = isLoginCreateReport;
            deleteButton.Visible = isExisting && isEditReport;
            // This matches the rule saveButton_Click enforces.
            saveButton.Visible = isExisting && isEditReport || !isExisting && isLoginCreateReport;

            if (isExisting)
            {
                string id = reportId.ToString();
                codeChange.HRef = RedirectAction.ReportCodeChange + id + RedirectAction.ReportCodeChangeReturn + id;
            }

            if (!IsPostBack)
                resetValidation = true;
            if (resetValidation)
                EntityForm.SetValidForAllControls(fBlock.Controls);

            run.Visible = report != null && (report.IsNew || BL.Instance.Report.CanLoginUserRunReport(report));
            dnReport.ReportId = reportId;
            dnReport.ReportName = report.Name;
            trUserGroup.Visible = AppObject.PersonGroupClassDefId.HasValue;

            // Same rule as saving. Without it the name and description are read-only and the type,
            // model and access rows are hidden.
            bool canEdit = !isExisting && isLoginCreateReport || isExisting && isEditReport;
            Name.ReadOnly = !canEdit;
            Description.ReadOnly = !canEdit;
            tr1.Visible = canEdit;
            tr2.Visible = canEdit;
            tr3.Visible = canEdit;
            giAccess.Visible = canEdit;

            // When the owner may not be changed, the owner field is read-only and is set to show
            // the login user.
            bool canEditOwner = BL.Instance.Report.CanLoginUserEditOwner(report);
            OwnerId2.ReadOnly = !canEditOwner;
            if (!canEditOwner)
                OwnerId2.SetData(AppObject.LoginUser.ToPersonInfo());

            tp2.Visible = isEditReport;

            ReportShowType showType = GetShowType();
            bool isModelSelected = ModelId2.IsAnySelected;
            bool isClassDefSelected = ClassDefId.IsAnySelected;
            bool isQuerySelected = QueryId.IsAnySelected;
            // Data rows appear only in edit mode with a class or query chosen. For example, a
            // pivot with a class shows the data row and the second tree, and hides the Add button
            // and the orders.
            bool isDataSelected = canEdit && (isClassDefSelected || isQuerySelected);

            bool isList = isDataSelected && showType == ReportShowType.List;
            bool isPivot = isDataSelected && showType == ReportShowType.Pivot;
            bool isChart = isDataSelected && (showType == ReportShowType.BarVertical || showType == ReportShowType.BarHorizontal ||
                showType == ReportShowType.BarStacked || showType == ReportShowType.Line);
            bool isDoubleChart = isDataSelected && showType == ReportShowType.ColumnLine;
            bool isGauge = isDataSelected && showType == ReportShowType.Radar;
            bool isScatter = isDataSelected && showType == ReportShowType.Bubble;
            bool isPie = isDataSelected && showType == ReportShowType.Pie;

            tp3.Visible = canEdit && (isChart || isDoubleChart || isGauge || isScatter || isPie);
            trCl.Visible = canEdit && isModelSelected && !isQuerySelected;
            trQ.Visible = canEdit && isModelSelected && !isClassDefSelected;
            trNic.Visible = canEdit && !isModelSelected;
            trColumns.Visible = isDataSelected && showType != ReportShowType.ColumnLine && showType != ReportShowType.Bubble;
            trFilter.Visible = isDataSelected;
            trOrders.Visible = isList;
            tdAdd.Visible = isList || isChart || isGauge || isPie;
            tdCol2.Visible = isList || isChart || isGauge || isPie;
            tColumns2.Visible = isPivot;
            tdPivot.Visible = isPivot;
            trData.Visible = isPivot || isChart || isDoubleChart || isPie || isScatter;
            trData2.Visible = isDoubleChart || isScatter;
            trData3.Visible = isDoubleChart;
            trDataB.Visible = isDoubleChart;
            trDataB2.Visible = isDoubleChart;
            trDataB3.Visible = isDoubleChart;
            tDataColumnAggregationFunction.Visible = !isPie && !isScatter;
            tDataColumnAggregationFunction2.Visible = !isScatter;
            DataColumnAggregationFunction.Visible = isPivot && !isPie;
            DataColumnAggregationFunction2.Visible = !isScatter;
            DataGroup.Visible = !isPie && (isChart || isDoubleChart);
            tColumns.Text = isPivot ? DomainSpecResources.rxPivotColumns : DomainSpecResources.rxColumns;
            giLegend.Visible = !isGauge && !isScatter;

            bool showAxis = isChart || isDoubleChart;
            trTitleX.Visible = showAxis;
            trTitleY.Visible = showAxis;
            tShowLegendX.Visible = showAxis;
            tShowLegendY.Visible = showAxis;
            ShowLegendX.Visible = showAxis;
            ShowLegendY.Visible = showAxis;
            tdNoShowLegendX.Visible = !showAxis;
            tdNoShowLegendY.Visible = !showAxis;

            tDataColumnId.Text = DomainSpecResources.rxDataColumnId;
            tDataColumnAggregationFunction.Mandatory = false;
            if (isPivot)
            {
                tDataColumnId.Text = DomainSpecResources.rxDataColumnIdForPivot;
                tColumns.Text = DomainSpecResources.rxPivotRowColumns;
                tColumns2.Text = DomainSpecResources.rxPivotColColumns;
                tDataColumnAggregationFunction.Text = DomainSpecResources.rxAggregationFunction;
                tDataColumnAggregationFunction.Mandatory = true;
            }
            else if (isChart)
            {
                tDataColumnId.Text = DomainSpecResources.rxDataColumnIdForChart;
                tColumns.Text = DomainSpecResources.rxChartColumns;
                tDataColumnAggregationFunction.Text = DomainSpecResources.rxDataAggregationFunction;
            }
            else if (isDoubleChart)
            {
                tDataColumnId.Text = DomainSpecResources.rxDataColumnIdForDoubleBarchart;
                tDataColumnId2.Text = DomainSpecResources.rxDataColumnId2;
                tDataColumnId3.Text = DomainSpecResources.rxDataColumnId3;
                tDataColumnAggregationFunction.Text = DomainSpecResources.rxDataAggregationFunction;
                tDataColumnAggregationFunction2.Text = DomainSpecResources.rxAggregationFunction;
                tDataColumnAggregationFunction3.Text = DomainSpecResources.rxAggregationFunction;
                tDataColumnIdB.Text = DomainSpecResources.rxDataColumnIdB;
                tDataColumnIdB2.Text = DomainSpecResources.rxDataColumnIdB2;
                tDataColumnIdB3.Text = DomainSpecResources.rxDataColumnIdB3;
                tDataColumnAggregationFunctionB.Text = DomainSpecResources.rxDataAggregationFunction;
                tDataColumnAggregationFunctionB2.Text = DomainSpecResources.rxAggregationFunction;
                tDataColumnAggregationFunctionB3.Text = DomainSpecResources.rxAggregationFunction;
            }
            else if (isPie)
            {
                tDataColumnId.Text = DomainSpecResources.rxDataColumnIdForPie;
            }
            else if (isScatter)
            {
                tDataColumnId.Text = DomainSpecResources.rxDataColumnIdForScatter;
                tDataColumnId2.Text = DomainSpecResources.rxDataColumnId2ForScatter;
            }

            // The hidden fields hold tree scroll positions written by the submit script. A value
            // is put into the startup script only when it is not the empty marker and parses as a
            // number, so the tree comes back at the same scroll position.
            if (trColumns.Visible && tvColumns.Visible)
            {
                if (htTvColumns.Value != ScriptConst.EmptyScrollPosition && htTvColumns.Value != string.Empty && IsScrollPosition(htTvColumns.Value))
                    ClientScript.RegisterStartupScript(typeof(ReportDetail), ScriptConst.TvColumnsScrollKey, ScriptConst.TvColumnsScrollBegin + htTvColumns.Value + ScriptConst.ScrollEnd, true);
                ClientScript.RegisterOnSubmitStatement(typeof(ReportDetail), ScriptConst.TvColumnsSubmitKey, ScriptConst.TvColumnsSubmit);
            }
            if (trColumns.Visible && tdPivot.Visible && tvColumns2.Visible)
            {
                if (htTvPivot.Value != ScriptConst.EmptyScrollPosition && htTvPivot.Value != string.Empty && IsScrollPosition(htTvPivot.Value))
                    ClientScript.RegisterStartupScript(typeof(ReportDetail), ScriptConst.TvPivotScrollKey, ScriptConst.TvPivotScrollBegin + htTvPivot.Value + ScriptConst.ScrollEnd, true);
                ClientScript.RegisterOnSubmitStatement(typeof(ReportDetail), ScriptConst.TvPivotSubmitKey, ScriptConst.TvPivotSubmit);
            }

            // Saved for the next postback's ShowType_SelectedIndexChanged comparison.
            ShowType_SelectedId = ShowType.SelectedId;
        }

        /// <summary>
        /// Parses with the invariant culture, so "120.5" is accepted and "120,5" or "abc" are
        /// rejected.
        /// </summary>
        private static bool IsScrollPosition(string value)
        {
            double position;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out position);
        }

        /// <summary>
        /// For pivot, choosing a data column posts back so the functions can be refilled for its
        /// column type. The previous function is kept when it is still in the new list, and with no
        /// data column the list is emptied. Other types get the full function list.
        /// </summary>
        private void FillAggregationFunctions()
        {
            ReportShowType type = GetShowType();
            if (type == ReportShowType.Pivot)
            {
                DataColumnId.AutoPostBack = true;
                if (DataColumnId.IsAnySelected)
                {
                    int? selectedFunction = DataColumnAggregationFunction.SelectedId;
                    ColumnClassDef column = BL.Instance.ColumnClassDef.GetById(DataColumnId.SelectedId);
                    DataColumnAggregationFunction.FillItems(BL.Instance.Report.GetAllAggregationFunctionByType(type, column.ColumnType));
                    if (selectedFunction.HasValue)
                        DataColumnAggregationFunction.TrySetData(selectedFunction.Value);
                }
                else
                {
                    DataColumnAggregationFunction.ClearItems();
                }
            }
            else
            {
                DataColumnId.AutoPostBack = false;
                DataColumnAggregationFunction.FillItems(BL.Instance.Report.GetAllAggregationFunction());
            }
        }

        /// <summary>
        /// Export is offered only for list and pivot, and only once a result control is in
        /// divReport.
        /// </summary>
        private void AddExportButton()
        {
            ReportShowType type = GetShowType();
            if (type == ReportShowType.List || type == ReportShowType.Pivot)
            {
                if (GetReportControl() != null)
                {
                    ControlCollection menu = ((ISiteMaster)Master).PageOperationMenu;
                    if (exportButton == null)
                    {
                        exportButton = new ExportToExcelButton();
                        exportButton.Click += exportButton_Click;
                        menu.Add(exportButton);
                    }
                }
            }
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Does nothing when no result control is present.
        /// </summary>
        private void ExportToExcel()
        {
            ReportBaseUC reportControl = GetReportControl();
            if (reportControl != null)
                reportControl.ExportToExcel();
        }

        /// <summary>
        /// Nullable.Value throws when no show type is selected; the first request sets it to 0 to
        /// avoid that.
        /// </summary>
        private ReportShowType GetShowType()
        {
            return (ReportShowType)ShowType.SelectedId.Value;
        }

        /// <summary>
        /// The result control exists only when divReport holds exactly one child.
        /// </summary>
        private ReportBaseUC GetReportControl()
        {
            if (divReport.Controls.Count == 1)
                return divReport.Controls[0] as ReportBaseUC;
            return null;
        }

        /// <summary>
        /// The last report run. Page_Load re-runs it on postbacks for list and pivot.
        /// </summary>
        private Report RunReport
        {
            get { return (Report)ViewState[CacheName.RunReport]; }
            set { ViewState[CacheName.RunReport] = value; }
        }

        /// <summary>
        /// Removes the rendered result and the stored run report, so later postbacks do not re-run
        /// it, and clears messages. Editing columns calls this because it makes the old result
        /// stale.
        /// </summary>
        private void ClearReport()
        {
            divReport.Controls.Clear();
            RunReport = null;
            InfoPanel.Clear();
        }

        protected void run_Click(object sender, EventArgs e)
        {
            DoRunReport(null);
        }

        /// <summary>
        /// A null report means the Run button was pressed. The report is then built from the
        /// controls with only the second control group validated, and errors are shown. Automatic
        /// runs from the URL or a postback hide errors and clear the info panel on success. A new
        /// report is always run; an existing one needs CanLoginUserRunReport. Any exception empties
        /// divReport.
        /// </summary>
        private void DoRunReport(Report report)
        {
            bool isManualRun = report == null;
            try
            {
                if (report == null)
                {
                    report = GetReport(true, false);
                    resetValidation = true;
                }

                divReport.Controls.Clear();
                RunReport = null;
                if (report != null)
                {
                    if (report.IsNew || BL.Instance.Report.CanLoginUserRunReport(report))
                    {
                        RunReport = report;
                        ReportBaseUC reportControl = ReportBaseUC.CreateUCControl(report, Page);
                        divReport.Controls.Add(reportControl);
                        reportControl.Run();
                        AddExportButton();
                        if (!isManualRun)
                            InfoPanel.Clear();
                    }
                }
            }
            catch (Exception err)
            {
                divReport.Controls.Clear();
                if (isManualRun)
                    InfoPanel.SetError(err);
            }
        }

        /// <summary>
        /// Created on first read and stored in ViewState, so it is never null. Once a postback has
        /// recreated the controls, their posted data is the current source, which
        /// GetSelectedColumns reads.
        /// </summary>
        private ReportColumnList ReportColumnList
        {
            get
            {
                ReportColumnList rcs = (ReportColumnList)ViewState[CacheName.ReportColumn];
                if (rcs == null)
                {
                    rcs = new ReportColumnList();
                    this.ViewState[CacheName.ReportColumn] = rcs;
                }
                return rcs;
            }
            set { this.ViewState[CacheName.ReportColumn] = value; }
        }

        /// <summary>
        /// Adds the selected tree node's value path as a new column. The temporary id is one above
        /// the largest in the list, so with ids 1 and 2 present the new column gets 3 and the
        /// control ID "rc3". The column is then offered for ordering as well.
        /// </summary>
        protected void bAddCol_Click(object sender, EventArgs e)
        {
            ClearReport();

            int columnId;
            if (tvColumns.SelectedNode != null && int.TryParse(tvColumns.SelectedNode.Value, out columnId))
            {
                ReportColumn rc = new ReportColumn();
                rc.Columns = tvColumns.SelectedNode.ValuePath;
                ReportColumnList.Add(rc);
                rc.IdTemp = ReportColumnList.GetMaxIdTemp() + 1;
                RefreshReportColumn(rc);
                AddNewReportOrder(rc);
            }
        }

        /// <summary>
        /// Clears the result and every chosen column. Callers rebuild the column controls and
        /// orders afterwards.
        /// </summary>
        private void ClearList()
        {
            ClearReport();
            ReportColumnList.Clear();
        }

        /// <summary>
        /// Removes and recreates every column control from ReportColumnList. However many columns
        /// have an invalid aggregation function, the error is shown once.
        /// </summary>
        private void RefreshReportColumns()
        {
            dSelCol.Controls.Clear();
            bool isViewVal = false;
            foreach (ReportColumn rc in ReportColumnList)
            {
                if (RefreshReportColumn(rc))
                {
                    if (!isViewVal)
                    {
                        InfoPanel.SetError(ErrorMessage.AggregationFunctionIsNotValidReportColumn);
                        isViewVal = true;
                    }
                }
            }
        }

        /// <summary>
        /// The first two literals open and close a table. Each control is inserted before the
        /// closing literal, so columns keep their order inside the table. Which options a column
        /// shows depends on the show type. Returns the control's DataError flag after SetData.
        /// </summary>
        private bool RefreshReportColumn(ReportColumn rc)
        {
            if (dSelCol.Controls.Count == 0)
            {
                dSelCol.Controls.Add(new LiteralControl("<table CELLSPACING=\"0\" CELLPADDING=\"0\" border=\"0\">\r\n"));
                dSelCol.Controls.Add(new LiteralControl("<tbody></tbody></table>"));
            }

            ReportShowType rs = GetShowType();
            ReportColumnUC ue = (ReportColumnUC)Page.LoadControl("Controls/ReportColumnUC.ascx");
            ue.ID = "rc" + rc.IdTemp;
            dSelCol.Controls.AddAt(dSelCol.Controls.Count - 1, ue);

            ue.ShowGroup = rs == ReportShowType.List;
            ue.ShowFill = rs == ReportShowType.Line;
            ue.ShowPoint = rs == ReportShowType.Line;
            ue.ShowLine = rs == ReportShowType.Line;
            ue.ShowAggregationFunction = !(rs == ReportShowType.Radar || rs == ReportShowType.Pie);

            ue.SetData(rc);

            ue.DeleteCommnad += ReportColumnUC_DeleteCommnad;
            ue.UpCommnad += userEntityUp_UpCommnad;
            ue.DownCommnad += userEntityUp_DownCommnad;

            return ue.DataError;
        }

        /// <summary>
        /// The list is first rebuilt from the controls, so edits made in them are kept. The column
        /// is then swapped with the one before it; for A,B,C, moving B up gives B,A,C. The first
        /// column stays where it is.
        /// </summary>
        private void userEntityUp_UpCommnad(object sender, EventArgs e)
        {
            ClearReport();
            ReportColumnUC userEntity = (ReportColumnUC)sender;
            int idCol = userEntity.GetData().IdTemp;
            ReportColumnList = GetSelectedColumns();
            for (int i = 0; i < ReportColumnList.Count; i++)
            {
                if (ReportColumnList[i].IdTemp == idCol)
                {
                    if (i <= 0)
                        break;
                    ReportColumn temp = ReportColumnList[i - 1];
                    ReportColumnList[i - 1] = ReportColumnList[i];
                    ReportColumnList[i] = temp;
                    RefreshReportColumns();
                    return;
                }
            }
        }

        /// <summary>
        /// Mirrors the Up handler. It swaps with the next column, and the last column stays where
        /// it is.
        /// </summary>
        private void userEntityUp_DownCommnad(object sender, EventArgs e)
        {
            ClearReport();
            ReportColumnUC userEntity = (ReportColumnUC)sender;
            int idCol = userEntity.GetData().IdTemp;
            ReportColumnList = GetSelectedColumns();
            for (int i = 0; i < ReportColumnList.Count; i++)
            {
                if (ReportColumnList[i].IdTemp == idCol)
                {
                    if (i >= ReportColumnList.Count - 1)
                        break;
                    ReportColumn temp = ReportColumnList[i + 1];
                    ReportColumnList[i + 1] = ReportColumnList[i];
                    ReportColumnList[i] = temp;
                    RefreshReportColumns();
                    return;
                }
            }
        }

        /// <summary>
        /// Removes the column's order entry, its list entry and its control, in that order.
        /// </summary>
        private void ReportColumnUC_DeleteCommnad(object sender, EventArgs e)
        {
            ClearReport();
            ReportColumnUC userEntity = (ReportColumnUC)sender;
            DeleteReportOrder(userEntity.ReportColumn);
            ReportColumnList.RemoveByIdTemp(userEntity.GetData().IdTemp);
            dSelCol.Controls.Remove(userEntity);
        }

        /// <summary>
        /// Reads the posted data of the column controls in display order and skips the table
        /// literals.
        /// </summary>
        private ReportColumnList GetSelectedColumns()
        {
            ReportColumnList reportColumns = new ReportColumnList();
            foreach (Control ctrl in dSelCol.Controls)
            {
                ReportColumnUC ue = ctrl as ReportColumnUC;
                if (ue != null)
                {
                    reportColumns.Add(ue.GetData());
                }
            }
            return reportColumns;
        }

        /// <summary>
        /// Rebuilds the order choices from the current column controls.
        /// </summary>
        private void RefreshOrders()
        {
            ReportColumnList reportColumns = GetSelectedColumns();

            ColumnClassDefList columns = new ColumnClassDefList();
            if (reportColumns != null)
                foreach (ReportColumn rc in reportColumns)
                    CheckAndAddReportOrder(rc, columns);
            Orders.Columns = columns;
        }

        private void AddNewReportOrder(ReportColumn rc)
        {
            ColumnClassDefList columns = Orders.Columns;
            CheckAndAddReportOrder(rc, columns);
            Orders.Columns = columns;
        }

        /// <summary>
        /// The path is resolved with '.' as separator, and only its last column counts. System
        /// columns and multi-link columns cannot be ordered. The order entry's id is the temporary
        /// column id, not the column's own id, which is how DeleteReportOrder finds it.
        /// </summary>
        private void CheckAndAddReportOrder(ReportColumn rc, ColumnClassDefList columns)
        {
            ColumnClassDefList ccds = BL.Instance.ColumnClassDef.Parse(rc.Columns, '.');
            if (ccds != null && ccds.Count > 0)
            {
                ColumnClassDef column = ccds[ccds.Count - 1];
                if (column != null && !column.IsSystemColumn)
                {
                    if (column.ColumnType == ColumnType.ClassLink && column.ClassLinkType == (int)ClassLinkType.MultiLink && column.ClassLinkType != null)
                        return;
                    ColumnClassDef ccd = new ColumnClassDef();
                    ccd.Id = rc.IdTemp;
                    ccd.Name_Loc = rc.Name;
                    columns.Add(ccd);
                }
            }
        }

        /// <summary>
        /// Removes the order choice whose id equals the column's temporary id.
        /// </summary>
        private void DeleteReportOrder(ReportColumn rc)
        {
            ColumnClassDefList columns = Orders.Columns;
            columns.RemoveById(rc.IdTemp, false);
            Orders.Columns = columns;
        }
    }
}
