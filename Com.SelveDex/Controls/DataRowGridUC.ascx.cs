/*
 * Shows a paged grid of data rows for one class definition or query, with an optional user filter,
 * a new-row link and per-row delete. A host calls DoFilter once, which stores the base filter, its
 * condition and the parent in ViewState, builds the columns and binds. Later postbacks from the
 * filter and clear buttons rebuild the current filter's condition from that saved base and rebind
 * through Bind. While each row is bound, the parent's Format rules are checked against the row,
 * its running number and the preceding row, and the rows that match are styled.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Buttons;


namespace Com.SelveDex.Controls
{
    public partial class DataRowGridUC : UserControlBaseUC
    {
        #region [ Private Fields ]

        /// <summary>
        /// All rules attached to the parent, loaded on the first bound data row. Because these are
        /// plain fields, this cache and the ones below last only for the current request.
        /// </summary>
        private RuleList m_rules;
        /// <summary>
        /// True when at least one Format rule exists; when false, rows skip the rule loop entirely.
        /// </summary>
        private Boolean m_rcf_exists;
        private RuleList m_rcf_rules;
        /// <summary>
        /// The row bound just before the current one, passed to rule conditions; it is null for the
        /// first row bound in a request.
        /// </summary>
        private DataRow m_previousDataRow;

        #endregion

        #region [ Public Methods ]

        public void SetDescription(String description)
        {
            this.desc.InnerText = description;
        }

        #endregion

        #region [ Private Methods ]

        /// <summary>
        /// The filter actually handed to the data source. It is stored in ViewState so the button
        /// postbacks can read and change it, which means the value must be serializable by
        /// ViewState.
        /// </summary>
        private DataRowFilter CurrentDataRowFilter
        {
            get { return (DataRowFilter)this.ViewState["_CurrentDataRowFilter"]; }
            set { this.ViewState["_CurrentDataRowFilter"] = value; }
        }

        /// <summary>
        /// The condition of the filter passed to DoFilter, kept apart from the filter object. The
        /// user condition is then always combined with this original condition, never with an
        /// earlier combination.
        /// </summary>
        private ConditionBase DefaultCondition
        {
            get { return (ConditionBase)this.ViewState["_DefaultCondition"]; }
            set { this.ViewState["_DefaultCondition"] = value; }
        }

        /// <summary>
        /// The parent class definition or query of the shown rows. It is a ViewState-backed
        /// property despite its field-style name, so it is still set when RowDeleting runs on a
        /// postback.
        /// </summary>
        private IClassDefBase m_classDef
        {
            get { return (IClassDefBase)this.ViewState["_ClassDef"]; }
            set { this.ViewState["_ClassDef"] = value; }
        }

        public String IdNavigateUrl
        {
            get { return this.gvItems.IdNavigateUrl; }
            set { this.gvItems.IdNavigateUrl = value; }
        }

        public ColumnClassDefList UserFilterColumns
        {
            get { return this.dfiUserFilter.Columns; }
            set { this.dfiUserFilter.Columns = value; }
        }

        /// <summary>
        /// The base filter from DoFilter; CurrentDataRowFilter is reset to this object before every
        /// new filtering.
        /// </summary>
        private DataRowFilter DefaultDataRowFilter
        {
            get { return (DataRowFilter)this.ViewState["_UserFilter"]; }
            set { this.ViewState["_UserFilter"] = value; }
        }

        public Boolean ShowUserFilter
        {
            get { return this.dfiUserFilter.Visible; }
            set
            {
                this.dfiUserFilter.Visible = value;
                this.ft.Visible = value;
            }
        }

        public DataFilter UserFilter
        {
            get { return this.dfiUserFilter.GetDataAsFilter(); }
            set { this.dfiUserFilter.SetData(value); }
        }

        /// <summary>
        /// Configures and binds the grid, or hides the whole control when filter or dataParent is
        /// null. Columns are created before Bind, and the last column's visibility is set after it.
        /// If returnUrl is empty, sourceParentId is 7 and sourceDataRowId is null, sourceId becomes
        /// "SPid=7&amp;SDid=", because a null Int32? formats as an empty string.
        /// </summary>
        public void DoFilter(DataRowFilter filter, IClassDefBase dataParent, List<Int32> columnIds, Boolean enableDelete, Boolean enableDeleteDeletedRow, Boolean canNew, String newReturnUrlPart, Int32? sourceParentId, Int32? sourceDataRowId, Int32? fillColId, Boolean enableSorting, Boolean enablePading, String returnUrl, String idUrl)
        {
            if (filter != null && dataParent != null)
            {
                this.Visible = true;

                this.m_classDef = dataParent;
                string sourceId = String.IsNullOrEmpty(returnUrl) ? string.Format("SPid={0}&SDid={1}", sourceParentId, sourceDataRowId) : returnUrl;

                gvItems.EnableDelete = enableDelete;
                gvItems.ShowRowIndex = false;
                gvItems.ColumnIdIsClickable = BL.Instance.DataRow.IsIDClickable(dataParent);
                gvItems.EnableDeleteDeletedRow = enableDeleteDeletedRow;
                gvItems.AllowSorting = enableSorting;
                gvItems.PageSize = BL.Instance.PersonSetting.GetShowRows(AppObject.LoginUserId);
                if (String.IsNullOrEmpty(idUrl)) { idUrl = "../DataStructures/DataRows.aspx"; }
                // With the default idUrl and parent id 12, the example above yields
                // "../DataStructures/DataRows.aspx?Cid=12&SPid=7&SDid=".
                gvItems.IdNavigateUrl = idUrl + "?Cid=" + dataParent.Id + "&" + sourceId;

                // Both properties receive the same object, so later changes to
                // CurrentDataRowFilter.Condition in this request also show through
                // DefaultDataRowFilter. DefaultCondition keeps the untouched condition.
                this.CurrentDataRowFilter = filter;
                this.DefaultDataRowFilter = filter;

                this.DefaultCondition = filter == null ? null : filter.Condition;
                gvItems.DataParent = dataParent;

                gvItems.EnabledColumn = columnIds;
                gvItems.CreateColumns(false);

                this.Bind();

                if (enableDelete)
                {
                    // The last grid column is shown only if the current user may delete entities
                    // of this class definition.
                    this.gvItems.Columns[gvItems.Columns.Count - 1].Visible = BL.Instance.ClassDef.CanDeleteEntity((ClassDef)dataParent);
                }

                this.tdButton.Visible = canNew;
                this.newLink.Visible = canNew;
                if (canNew)
                {
                    // ret carries newReturnUrlPart followed by "|" when it is non-empty, and
                    // nothing when it is empty.
                    this.newLink.NavigateUrl = String.Format("../DataStructures/AddContent.aspx?AddRow=true&Cid={0}&{1}&ret={2}{3}&fillCol={4}&rowid={5}" + newReturnUrlPart,
                        dataParent.Id, sourceId, newReturnUrlPart, string.IsNullOrEmpty(newReturnUrlPart) ? string.Empty : "|", fillColId, sourceDataRowId);
                }
            }
            else
            {
                this.Visible = false;
            }
        }

        protected FilterBase odsData_CreateFilter()
        {
            return this.CurrentDataRowFilter;
        }

        /// <summary>
        /// Every rebinding after a filter change goes through here: the data source's filter is
        /// deleted first, then the grid binds again.
        /// </summary>
        private void Bind()
        {
            odsData.DeleteFilter();
            gvItems.DataBind();
        }

        /// <summary>
        /// Vraci pocet radku v aktualni strance.
        /// </summary>
        public int RowCount
        {
            get { return gvItems.Rows.Count; }
        }

        /// <summary>
        /// Returns the key of the first row on the current page, or null when the page is empty.
        /// The key is cast to Int32.
        /// </summary>
        public Int32? GetIdFirstRowId()
        {
            if (this.RowCount <= 0)
            {
                return null;
            }
            return (Int32)gvItems.DataKeys[0].Value;
        }

        /// <summary>
        /// Pocet filtrovanych DataCellu.
        /// </summary>
        public int TotalRowCount
        {
            get { return gvItems.TotalRowCount; }
        }

        /// <summary>
        /// Hides the id link on rows whose id is 0 and applies the matching Format rules. Any
        /// exception during rule handling is shown on the info panel, and the row still renders
        /// without the remaining styles.
        /// </summary>
        protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                DataRow dataRow = (DataRow)e.Row.DataItem;
                // odstraneni linku pokud je id rovno nule.
                if (dataRow.Id == 0 && this.gvItems.ColumnIndex_Id != null)
                {
                    e.Row.Cells[this.gvItems.ColumnIndex_Id.Value].Controls[0].Visible = false;
                }

                if (this.m_rules == null) //obsahuje pravidla formatu
                {
                    // nejdriv ziskame vsechna pravidla pro tuto classDef, bud objektova 
                    this.m_rules = BL.Instance.Rule.GetAll().GetByParentId(this.m_classDef.Id, this.m_classDef.EntityType == ClassDefEntityType.ClassDef ? RuleParentType.ClassDef : RuleParentType.Query);

                    // pro akci formatovani filtrujeme pravidla, ktera jsou aktivni a maji spravny typ, prip. zaznamename ze se mame vubec zabyvat formatovanim
                    // abychom to v cyklu zbytecne nepocitali kompare RuleActionType
                    this.m_rcf_rules = this.m_rules.GetByActionType(RuleActionType.Format);
                    this.m_rcf_exists = this.m_rcf_rules.Count > 0;
                }

                if (this.m_rcf_exists)//tzn je co dela
                {
                    try
                    {
                        Hashtable indexedColumns = this.gvItems.IndexedColumns;
                        for (Int32 r = 0; r < this.m_rcf_rules.Count; r++) //v teto smycce uz jsou jen pravidla typu RuleActionType.FormatRowColumn
                        {
                            Rule rule = this.m_rcf_rules[r];
                            if (rule.Enabled)
                            {
                                // This is the one-based position across all pages: page size 20,
                                // page index 2 and row index 4 give 20 * 2 + 4 + 1 = 45.
                                Int32 rowNumber = gvItems.PageSize * gvItems.PageIndex + e.Row.RowIndex + 1;
                                // A null evaluation result makes .Value throw, and the catch below
                                // reports it.
                                if (BL.Instance.Rule.EvaluateBoolExpression(rule.Condition, dataRow, rowNumber, this.m_previousDataRow).Value)
                                {
                                    if (rule.RowBackGroundColorRuleFormat != null)
                                    {
                                        e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(Color.FromArgb(rule.RowBackGroundColorRuleFormat.Value)));
                                    }
                                    for (Int32 f = 0; f < rule.RuleFormats.Count; f++)
                                    {
                                        RuleFormat rf = rule.RuleFormats[f];
                                        // IndexedColumns maps column definition ids to cell
                                        // indexes; formats for columns not shown in the grid are
                                        // skipped.
                                        if (indexedColumns.ContainsKey(rf.ColumnClassDefId))
                                        {
                                            TableCell tc = e.Row.Cells[(Int32)indexedColumns[rf.ColumnClassDefId]];

                                            if (rf.Bold == true)
                                            {
                                                tc.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                                            }

                                            if (rf.Italic == true)
                                            {
                                                tc.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                                            }

                                            if (rf.TextColor != null)
                                            {
                                                String color = ColorTranslator.ToHtml(Color.FromArgb(rf.TextColor.Value));
                                                String text = tc.Text;
                                                // When the cell text contains "##", only each "##"
                                                // marker is wrapped in a coloured span; otherwise
                                                // the whole cell gets the text colour.
                                                if (text.Contains("##"))
                                                {
                                                    tc.Text = text.Replace("##", "<span style='color:" + color + ";'>##</span>");
                                                }
                                                else
                                                {
                                                    tc.Style.Add(HtmlTextWriterStyle.Color, color);
                                                }
                                            }

                                            if (rf.BackGroundColor != null)
                                            {
                                                tc.Style.Add(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(Color.FromArgb(rf.BackGroundColor.Value)));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        this.MasterPage.InfoPanel.SetError(exc);
                    }
                }

                // This is updated even when rule handling failed, so the next row always sees this
                // one as its predecessor.
                this.m_previousDataRow = dataRow;
            }
        }

        /// <summary>
        /// Deletes the row through the business layer, not through the data source, and e.Cancel is
        /// always set so the grid's own delete never runs. Only a ClassDef parent that the user may
        /// delete from is accepted; queries and unauthorized users get an error, and with no parent
        /// nothing is reported.
        /// </summary>
        protected void gvItems_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            if (m_classDef != null)
            {
                // Only class definitions (not queries) with delete permission can delete rows.
                if (m_classDef.EntityType == ClassDefEntityType.ClassDef && BL.Instance.ClassDef.CanDeleteEntity((ClassDef)m_classDef))
                {
                    try
                    {
                        Int32 id = (Int32)gvItems.DataKeys[e.RowIndex].Value;
                        BL.Instance.DataRow.Delete(id, m_classDef.Id, 1);
                        this.gvItems.DataBind();
                        this.MasterPage.InfoPanel.SetSuccess(I.DATACELLISDELETED);
                    }
                    catch (Exception exc)
                    {
                        this.MasterPage.InfoPanel.SetError(exc);
                    }
                }
                else
                {
                    this.MasterPage.InfoPanel.SetError(I.YOUARENOTAUTHORIZED);
                }
            }
            // cancel
            e.Cancel = true;
        }

        /// <summary>
        /// Resets to the base filter. If the filter item validates, its data is converted to a
        /// condition, ANDed with DefaultCondition and rebound; if validation fails, nothing is
        /// rebound.
        /// </summary>
        protected void bFiltr_Click(object sender, EventArgs e)
        {
            this.CurrentDataRowFilter = this.DefaultDataRowFilter;
            if (this.dfiUserFilter.Validate())
            {
                DataFilter df = this.dfiUserFilter.GetDataAsFilter();
                ConditionBase userCondition = BL.Instance.DataFilter.ConvertToCondition(df, null);

                this.CurrentDataRowFilter.Condition = LogicalConditionAnd.Combine(this.DefaultCondition, userCondition, false);
                this.Bind();
            }
        }

        /// <summary>
        /// Empties the filter item, restores the base condition and rebinds.
        /// </summary>
        protected void bClear_Click(object sender, EventArgs e)
        {
            this.dfiUserFilter.SetData(null);
            this.CurrentDataRowFilter = this.DefaultDataRowFilter;
            this.CurrentDataRowFilter.Condition = this.DefaultCondition;
            this.Bind();
        }

        /// <summary>
        /// The filter and clear buttons carry the filter panel's client id as a CSS class so client
        /// script can show or hide them. Both are hidden outright when the user filter is null or
        /// has no columns.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // pro zobrazeni/skyte tlacitka bfiltr a clear
            this.bFiltr.CssClass = "refreshButton " + this.dfiUserFilter.PBodyClientID;
            this.bClear.CssClass = this.bFiltr.CssClass;

            DataFilter df = this.UserFilter;
            if (df == null || df.FilterColumns == null || df.FilterColumns.Count <= 0)
            {
                this.bFiltr.Style.Add(HtmlTextWriterStyle.Display, "none");
                this.bClear.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }

        #endregion

    }
}
