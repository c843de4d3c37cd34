using System;
using System.Collections;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the data rows of one class or query with its quick filter: the rows can be opened,
    /// created, deleted one by one or in bulk, and shown in the calendar. The class or query comes
    /// in the query string (parentId, or CId / QId).
    /// </summary>
    public class Datas : PageBase
    {
        #region Controls

        protected BackToListButton backButton;
        protected NewButton newButton;
        protected ReloadGridButton ReloadGridButton1;
        protected HyperLinkButton multiChange;
        protected HyperLinkButton multiDelete;
        protected ToolbarButton bCalendar;
        protected Literal dnLit;
        protected HtmlImage dnNextModelAImg;
        protected Localize dnNextModelALink;
        protected HtmlAnchor dnNextModelA;
        protected HtmlGenericControl dnNextModel;
        protected HtmlImage dnNextClassDefsAImg;
        protected Localize Localize1;
        protected HtmlAnchor dnNextClassDefsA;
        protected HtmlGenericControl dnNextClassDefs;
        protected HtmlImage dnNextClassDefAImg;
        protected Localize Localize2;
        protected HtmlAnchor dnNextClassDefA;
        protected HtmlGenericControl dnNextClassDef;
        protected HtmlImage dnNextQuerysAImg;
        protected Localize Localize3;
        protected HtmlAnchor dnNextQuerysA;
        protected HtmlGenericControl dnNextQuerys;
        protected HtmlImage dnNextQueryAImg;
        protected Localize Localize4;
        protected HtmlAnchor dnNextQueryA;
        protected HtmlGenericControl dnNextQuery;
        protected HtmlImage dnNextColumnAImg;
        protected Localize Localize6;
        protected HtmlAnchor dnNextColumnA;
        protected HtmlGenericControl dnNextColumn;
        protected HtmlGenericControl fBlock;
        protected QuickFilterUC qFilter;
        protected OnlyActiveRows onlyActiveRows;
        protected LiteralMore infoDesc;
        protected InfoPanel archiveInfoPanel;
        protected DataRowGrid gvItems;
        protected Literal detailItems;
        protected Literal cmenu;
        protected EntityObjectDataSource odsData;

        #endregion Controls

        #region Constants

        private const string ParentIdKey = "parentId";
        private const string ClassDefIdKey = "CId";
        private const string QueryIdKey = "QId";
        private const string CurrentFilterKey = "Datas_CurrentFilter";

        #endregion Constants

        #region Variables

        private ClassDef classDef;
        private Query query;
        private IClassDefBase dataParent;
        private int? totalRowCount;
        private RuleList formatRules;
        private DataRow previousDataRow;

        #endregion Variables

        /// <summary>
        /// The filter the quick filter made last; kept in view state across postbacks.
        /// </summary>
        private DatasContainerFilter CurrentFilter
        {
            get { return (DatasContainerFilter)ViewState[CurrentFilterKey]; }
            set { ViewState[CurrentFilterKey] = value; }
        }

        #region Page events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            LoadDataParent();
            SetCurrentModelId(dataParent.ModelId);

            // The grid's columns and the quick filter's inputs are made on every request, before
            // view state and the posted values are restored.
            gvItems.DataParent = dataParent;
            gvItems.ColumnIdIsClickable = BL.Instance.DataRow.IsIDClickable(dataParent);
            gvItems.PageSize = BL.Instance.PersonSetting.GetShowRows(AppObject.LoginUserId);
            gvItems.EnableDelete = classDef != null && BL.Instance.ClassDef.CanDeleteEntity(classDef);
            gvItems.ShowRowIndex = dataParent.ShowRowIndex;
            gvItems.NavigateBackUrl = Request.RawUrl;
            gvItems.CreateColumns(false);

            qFilter.LoadFilter(dataParent, null, false);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!dataParent.EnableShowList)
            {
                NoRightPage(dataParent.ModelId);
                return;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            SetTitle(dataParent.Name);

            base.OnPreRender(e);

            string parentIdPart = ParentIdKey + "=" + dataParent.Id;

            // The toolbar: a new row only where the class allows it, the bulk operations only for
            // a class that allows them and has rows to work on.
            int? childId = null;
            newButton.Visible = classDef != null && BL.Instance.ClassDef.CanNewEntity(dataParent, ref childId);
            newButton.NavigateUrl = UrlBuilder.DataView + (childId ?? dataParent.Id);

            bool hasRows = totalRowCount == null || totalRowCount.Value > 0;
            multiDelete.Visible = hasRows && BL.Instance.ClassDef.EnableMultiDelete(dataParent);
            multiDelete.NavigateUrl = "MultiDeleteData.aspx?" + ClassDefIdKey + "=" + dataParent.Id;
            multiChange.Visible = hasRows && classDef != null && classDef.EnableMultiChange;
            multiChange.NavigateUrl = UrlBuilder.DataView + dataParent.Id;

            // Navigation and the links to the class or query and its model.
            Model model = BL.Instance.Model.GetById(dataParent.ModelId);
            dnLit.Text = HttpUtility.HtmlEncode((model != null ? model.Name + " > " : string.Empty) + dataParent.Name);

            dnNextModelA.HRef = "ModelDetail.aspx?Id=" + dataParent.ModelId;
            dnNextClassDefsA.HRef = "ClassDefs.aspx?ModelId=" + dataParent.ModelId;
            dnNextQuerysA.HRef = "Queries.aspx?ModelId=" + dataParent.ModelId;
            dnNextClassDefs.Visible = classDef != null;
            dnNextClassDef.Visible = classDef != null;
            dnNextColumn.Visible = classDef != null;
            dnNextQuerys.Visible = query != null;
            dnNextQuery.Visible = query != null;
            if (classDef != null)
            {
                dnNextClassDefA.HRef = "ClassDefDetail.aspx?Id=" + classDef.Id;
                dnNextColumnA.HRef = "ClassDefDetail.aspx?Id=" + classDef.Id;
            }
            if (query != null)
            {
                dnNextQueryA.HRef = "QueryDetail.aspx?Id=" + query.Id;
            }

            infoDesc.Text = dataParent.Description;
            infoDesc.Visible = !string.IsNullOrEmpty(dataParent.Description);
            fBlock.Visible = qFilter.Visible;
        }

        #endregion Page events

        #region Filter

        protected void qFilter_Filtering(object sender, FilteringEventArgs e)
        {
            CurrentFilter = e.Filter;

            // The stored filter of the data source is dropped, so the next bind asks for the new
            // one; the list starts again on its first page.
            odsData.DeleteFilter();
            gvItems.PageIndex = 0;
            gvItems.DataBind();
        }

        protected FilterBase odsData_CreateFilter()
        {
            DatasContainerFilter containerFilter = CurrentFilter;
            DataRowFilter filter = containerFilter != null && containerFilter.DataRowFilter != null
                ? containerFilter.DataRowFilter
                : new DataRowFilter();

            filter.ParentId = dataParent.Id;
            filter.ParentColumnType = dataParent.EntityType;
            // The ids of the filtered rows are kept for the bulk delete and change pages.
            filter.Filter_CreateIds = true;
            return filter;
        }

        protected void odsData_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            // The count method returns the number of rows of the whole filter.
            if (e.Exception == null && e.ReturnValue is int)
            {
                totalRowCount = (int)e.ReturnValue;
            }
        }

        #endregion Filter

        #region Grid

        protected void gvItems_DataBinding(object sender, EventArgs e)
        {
            // The data source follows the "show inactive rows" box on every bind.
            odsData.OnlyActive = !onlyActiveRows.Checked;
        }

        protected void gvItems_PageIndexChanged(object sender, EventArgs e)
        {
            // A row selected on the previous page is not selected on the new one.
            gvItems.SelectedIndex = -1;
        }

        protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow)
                return;

            DataRow dataRow = (DataRow)e.Row.DataItem;

            // A row with id 0 gets no id link.
            if (dataRow.Id == 0 && gvItems.ColumnIndex_Id != null)
            {
                e.Row.Cells[gvItems.ColumnIndex_Id.Value].Controls[0].Visible = false;
            }

            ApplyFormatRules(e.Row, dataRow);
            previousDataRow = dataRow;
        }

        protected void gvItems_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // Only the rows of a class whose rows the user may delete are deleted.
            if (classDef != null && BL.Instance.ClassDef.CanDeleteEntity(classDef))
            {
                try
                {
                    int id = (int)gvItems.DataKeys[e.RowIndex].Value;
                    BL.Instance.DataRow.Delete(id, classDef.Id, 1);
                    gvItems.DataBind();
                    InfoPanel.SetSuccess(I.DATACELLISDELETED);
                }
                catch (Exception exc)
                {
                    InfoPanel.SetError(exc);
                }
            }
            else
            {
                InfoPanel.SetError(I.YOUARENOTAUTHORIZED);
            }
            e.Cancel = true;
        }

        #endregion Grid

        protected void bCalendar_Click(object sender, EventArgs e)
        {
            string key = classDef != null ? AppConstants.ClassDefIdQuery : AppConstants.QueryIdQuery;
            Response.Redirect("CalendarEvents.aspx?" + key + "=" + dataParent.Id);
        }

        #region Private

        /// <summary>
        /// Loads the class or query of the list; parentId is tried as a class and then as a query.
        /// A list without one ends on the error page.
        /// </summary>
        private void LoadDataParent()
        {
            int? parentId = Request.QueryString.GetInt(ParentIdKey);
            if (parentId.HasValue)
            {
                classDef = BL.Instance.ClassDef.GetById(parentId);
                if (classDef == null)
                    query = BL.Instance.Query.GetById(parentId);
            }
            else
            {
                classDef = getClassDefById(ClassDefIdKey, false);
                if (classDef == null)
                    query = getQueryById(QueryIdKey, false);
            }

            dataParent = classDef != null ? (IClassDefBase)classDef : query;
            if (dataParent == null)
            {
                RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
            }
        }

        /// <summary>
        /// Applies the enabled format rules of the class or query whose condition holds for the
        /// row: the row's background and the bold, italic and colours of its cells.
        /// </summary>
        private void ApplyFormatRules(GridViewRow row, DataRow dataRow)
        {
            if (formatRules == null)
            {
                formatRules = BL.Instance.Rule.GetAll()
                    .GetByParentId(dataParent.Id, dataParent.EntityType == ClassDefEntityType.ClassDef ? RuleParentType.ClassDef : RuleParentType.Query)
                    .GetByActionType(RuleActionType.Format);
            }
            if (formatRules.Count == 0)
                return;

            try
            {
                Hashtable indexedColumns = gvItems.IndexedColumns;
                int rowNumber = gvItems.PageSize * gvItems.PageIndex + row.RowIndex + 1;
                foreach (Rule rule in formatRules)
                {
                    if (!rule.Enabled || BL.Instance.Rule.EvaluateBoolExpression(rule.Condition, dataRow, rowNumber, previousDataRow) != true)
                        continue;

                    if (rule.RowBackGroundColorRuleFormat != null)
                    {
                        row.Style.Add(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(Color.FromArgb(rule.RowBackGroundColorRuleFormat.Value)));
                    }
                    foreach (RuleFormat format in rule.RuleFormats)
                    {
                        if (!indexedColumns.ContainsKey(format.ColumnClassDefId))
                            continue;

                        TableCell cell = row.Cells[(int)indexedColumns[format.ColumnClassDefId]];
                        if (format.Bold == true)
                            cell.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                        if (format.Italic == true)
                            cell.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                        if (format.TextColor != null)
                            cell.Style.Add(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(Color.FromArgb(format.TextColor.Value)));
                        if (format.BackGroundColor != null)
                            cell.Style.Add(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(Color.FromArgb(format.BackGroundColor.Value)));
                    }
                }
            }
            catch (Exception exc)
            {
                InfoPanel.SetError(exc);
            }
        }

        #endregion Private
    }
}
