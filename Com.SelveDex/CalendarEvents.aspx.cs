/*
 * Shows data rows in a calendar or a timeline, in one of two modes. In work-time mode, an admin
 * passes a calculation code and sees its exception data. Otherwise a class definition or query
 * from the request supplies the rows and columns. OnPreInit picks the mode and source. Page_Load
 * fetches rows into _list and, outside work-time mode, builds per-column checkbox groups counting
 * each class-link value. OnPreRender calls loadData, which filters by the unticked boxes, feeds
 * the visible control and sets the group title from the date range. The view choice, saved
 * condition and properties load live in ViewState across postbacks.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Text;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    public partial class CalendarEvents : PageBase
    {
        #region private variables
        /// <summary>
        /// Calculation code read from the query string; it selects work-time mode only when the
        /// current user is an admin.
        /// </summary>
        private string _param_calculate_work_time = null;
        private ClassDef _cdf = null;
        private Query _query = null;
        /// <summary>
        /// Row source for the normal mode: the class definition when one was given, otherwise the
        /// query.
        /// </summary>
        private IClassDefBase _idcb = null;
        private Model _model = null;
        /// <summary>
        /// Rows fetched in Page_Load; loadData, actulizeCheckboxes and the title range all read
        /// this one list.
        /// </summary>
        private DataRowList _list = null;
        /// <summary>
        /// Filter used for the fetch; in calendar view loadData replaces its Condition before
        /// handing it to the calendar, which queries by it itself.
        /// </summary>
        private DataRowFilter _rFilter = null;
        private CalculateWorkTime _cwt = null;
        /// <summary>
        /// True only when a calculation record was found; every later step branches on this flag
        /// rather than on _cwt.
        /// </summary>
        private bool _check_cwt;
        /// <summary>
        /// Column ids of the start and end dates; in work-time mode both are the fixed value -2 set
        /// in OnPreInit.
        /// </summary>
        private int? _colDateFrom;
        private int? _colDateTo;
        /// <summary>
        /// One entry per distinct (column, class-link value) pair, rebuilt by actulizeCheckboxes on
        /// each request that runs it.
        /// </summary>
        private CHECKBOXES _checkboxes = new CHECKBOXES();
        #endregion private variables

        #region PreInit

        /// <summary>
        /// Chooses the mode before controls load. If the code does not resolve to a record, only a
        /// message is shown and _cwt stays null, so _check_cwt ends false.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            //GET Parameters
            _param_calculate_work_time = Request.QueryString[STATES.CALCULATE_WORK_TIME_CODE];

            if (!String.IsNullOrEmpty(_param_calculate_work_time) &&
                BL.Instance.Right.IsUserAdmin())
            {
                _cwt = CalculateWorkTime.GetByCode(_param_calculate_work_time);

                if (_cwt == null)
                {
                    ShowMessage(String.Format(Proj.MSG_CALCULATE_WORK_TIME_DOES_NOT_EXIST, _param_calculate_work_time));
                }

                _colDateFrom = -2;
                _colDateTo = -2;
            }
            else
            {
                // Both lookups pass false; the page redirects only when neither a class definition
                // nor a query resolves.
                _cdf = getCDFFromParameter(STATES.WPCLASSDEF_ID, false);
                _query = getQueryFromParameter(STATES.WPQUERY_ID, false);

                if (_cdf == null && _query == null) { RedirectThroughDefaultPage(); }

                // A class definition wins when both parameters are present.
                _idcb = (_cdf != null) ? (IClassDefBase)_cdf : _query;
                _colDateFrom = _idcb.DateFromColumnClassDef;
                _colDateTo = _idcb.DateToColumnClassDef;

                DatasContainerFilter rf = AppObject.DatasFilter;

                // The model must exist; its Enabled flag is read without a null check.
                _model = BL.Instance.Model.GetById(_idcb.ModelId);
                if (!_model.Enabled) { ShowMessage(String.Format(Proj.MSG_MODEL_IS_NOT_ENABLED, _model.Name)); }

                if (!_idcb.EnableShowCalendars)
                {
                    ShowMessage(String.Format(Proj.MSG_CANNOT_SHOW_CALENDAR, _idcb.Name));
                }
                getUserPermissionOfModel(_model);
            }

            _check_cwt = _cwt != null;
        }

        #endregion PreInit

        #region _rFilter ViewState

        // for save in view state
        private DataRowFilter _userview_state
        {
            // A null result means no filter has been saved yet; getData then builds a default one.
            get { return (DataRowFilter)ViewState[STATES.VIEWSTATE_DATA_FILTER_ROW]; }
            set { ViewState[STATES.VIEWSTATE_DATA_FILTER_ROW] = value; }
        }

        private ConditionBase _condition
        {
            get { return (ConditionBase)ViewState[STATES.VIEWSTATE_DATA_CONDITIONBASE]; }
            set { ViewState[STATES.VIEWSTATE_DATA_CONDITIONBASE] = value; }
        }

        private DataRowPropertiesLoad _propertiesLoad
        {
            get { return (DataRowPropertiesLoad)ViewState[STATES.VIEWSTATE_DATA_PROPERTIESLOAD]; }
            set { ViewState[STATES.VIEWSTATE_DATA_PROPERTIESLOAD] = value; }
        }

        #endregion _rFilter ViewState

        /// <summary>
        /// Decide which calendar will be shown.
        /// </summary>
        private bool _isCalendar
        {
            get
            {
                // With nothing stored, the calendar view is the default.
                return (bool)(ViewState[STATES.VIEWSTATE_DATA_ISCALENDAR] ?? true);
            }
            set
            {
                ViewState[STATES.VIEWSTATE_DATA_ISCALENDAR] = value;
            }
        }

        /// <summary>
        /// Only flips the view; the timeline data is loaded later in OnPreRender.
        /// </summary>
        protected void bTimeLine_Click(object sender, EventArgs e)
        {
            _isCalendar = false;
        }

        protected void bCalendar_Click(object sender, EventArgs e)
        {
            // loadData runs here and again in OnPreRender, so the calendar receives its data twice
            // on this postback.
            _isCalendar = true;
            loadData();
        }

        /// <summary>
        /// Runs after click handlers, so the view flag set by bCalendar_Click or bTimeLine_Click is
        /// already current here.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            loadData();

            bool _invisible_calendar = _isCalendar;

            // Each switch button is shown only while the other view is active, so it always offers
            // the view that is not on screen.
            bCalendar.Visible = !_invisible_calendar;
            bTimeLine.Visible = _invisible_calendar;
            uiCalendar.Visible = _invisible_calendar;
            uiTimeLine.Visible = !_invisible_calendar;
            // The class-link panel appears in work-time mode, where it holds the weekly summary,
            // or when the source defines calendar class links.
            pCL.Visible = _check_cwt || (_idcb.CalendarClassLinks != null && _idcb.CalendarClassLinks.Count > 0);
            backToDatas.Visible = !_check_cwt;

            Model model = _model;
            IClassDefBase idcb = _idcb;
            // In work-time mode the navigation links point at the model and class definition named
            // in the calculation's configuration, looked up by code.
            if (_check_cwt)
            {
                initButtonBackPart();
                model = BL.Instance.Model.GetAll().GetByCode(_cwt.Configuration.Model_Code);
                if (model != null)
                {
                    idcb = BL.Instance.ClassDef.GetAll().GetByCode(_cwt.Configuration.ClassDef_Calendar_Code, model.Id);
                }
            }

            // If either lookup fails, the back link and navigation text keep their markup values.
            if (model != null && idcb != null)
            {
                backToDatas.NavigateUrl = String.Format(STATES.BACK_TO_DATAS_HTML, idcb.Prom, idcb.Id);
                dnLit.Text = String.Format(STATES.DATA_NAVIGATION_HTML, HttpUtility.HtmlEncode(model.Name), model.Id, HttpUtility.HtmlEncode(idcb.Name), idcb.Prom, idcb.Id, Proj.BTN_BACK_TO_DATA_ELEMENTS);
            }
        }

        #region loadData

        /// <summary>
        /// Builds one block per weekday from Monday to Sunday listing the calculation's intervals,
        /// and puts it first in pCL, ahead of any checkbox groups.
        /// </summary>
        private void initButtonBackPart()
        {
            StringBuilder sb = new StringBuilder("<span>");

            appendRow(sb, DayOfWeek.Monday);
            appendRow(sb, DayOfWeek.Tuesday);
            appendRow(sb, DayOfWeek.Wednesday);
            appendRow(sb, DayOfWeek.Thursday);
            appendRow(sb, DayOfWeek.Friday);
            appendRow(sb, DayOfWeek.Saturday);
            appendRow(sb, DayOfWeek.Sunday);

            sb.Append("</span>");

            pCL.Controls.AddAt(0, new LiteralControl(sb.ToString()));
        }

        private void appendRow(StringBuilder sb, DayOfWeek e)
        {
            // The resource key joins the first two letters of the English day name, e.g. Monday
            // gives "Mo", between the two key parts.
            sb.Append("<p><strong>")
                .Append(HttpContext.GetLocalResourceObject(HITKEY.BTN_BACK_PART, HITKEY.BTN_BACK_PART_DAY + e.ToString().Substring(0, 2) + HITKEY.BTN_BACK_PART_DAYS)).Append("</strong>")
                .Append("</p>");

            // A day with no intervals gets only its heading.
            FromToIntervalList fti = _cwt.GetDay(e);
            if (fti != null && fti.Count > 0)
            {
                foreach (FromToInterval fromToInterval in fti)
                {
                    sb.Append("<p>").Append(fromToInterval.ToString()).Append("</p>");
                }
            }

            sb.Append("</li>");
        }
        #endregion loadData

        private const string TEXT_TO_TITLE_PATTERN = " ({0} - {1})";
        private const string TEXT_TO_TITLE_PATTERN_C = " ({0})";

        // min / max
        private void loadDateInterval_text(DataRowList rl)
        {
            string text_to_title;

            DateTime? valmin = null;
            DateTime? valmax = null;

            if (_check_cwt)
            {
                DateTime d = DateTime.Now;
                valmin = new DateTime(d.Year, d.Month, 1);
                valmax = valmin.Value.AddMonths(1).AddDays(-1);
            }
            else
            {
                if (rl != null && rl.Count > 0)
                {
                    ColumnClassDef cdDateFrom = BL.Instance.ColumnClassDef.GetById(_colDateFrom);
                    ColumnClassDef cdDateTo = BL.Instance.ColumnClassDef.GetById(_colDateTo);
                    DateTime? valx1;
                    DateTime? valx2;

                    foreach (DataRow dr in rl)
                    {
                        valx1 = (DateTime?)dr[cdDateFrom];
                        valx2 = (DateTime?)dr[cdDateTo];
                        // A null current minimum is replaced by the next row's value even if that
                        // is null, so leading rows without a start date do not block later ones.
                        if (valmin == null ||
                            (valmin != null && valx1 != null && valmin.Value > valx1.Value))
                        { valmin = valx1; }
                        if (valmax == null ||
                            (valmax != null && valx2 != null && valmax.Value < valx2.Value))
                        { valmax = valx2; }
                    }
                }
            }

            text_to_title = Proj.TIME_LINE;
            // Both dates go into " (min - max)"; with only a minimum it is " (min)"; with neither,
            // the title is just the timeline text.
            if (valmax != null)
            {
                gr.Title = text_to_title + String.Format(TEXT_TO_TITLE_PATTERN, valmin, valmax);
            }
            else if (valmin != null)
            {
                gr.Title = text_to_title + String.Format(TEXT_TO_TITLE_PATTERN_C, valmin);
            }
            else
            {
                gr.Title = text_to_title;
            }
        }

        /// <summary>
        /// In work-time mode dt must not be null and the window runs three months either side, e.g.
        /// 1 March gives 1 December to 1 June; rFilter is then null. Otherwise it reuses the
        /// ViewState filter or a default one for the source's active rows.
        /// </summary>
        private DataRowList getData(out DataRowFilter rFilter, DateTime? dt)
        {
            if (_check_cwt)
            {
                rFilter = null;
                return _cwt.GetExceptionDataForShowCalendar(dt.Value.AddMonths(-3), dt.Value.AddMonths(3));
            }
            else
            {
                rFilter = _userview_state;
                if (rFilter == null)
                {
                    rFilter = new DataRowFilter();
                    rFilter.ParentId = _idcb.Id;
                    rFilter.ParentColumnType = _idcb.EntityType;
                    rFilter.Filter_OnlyActive = true;
                }

                // Applied to both reused and new filters, so the condition and properties load
                // saved from the session always take effect.
                rFilter.Condition = _condition;
                rFilter.PropertiesLoad = _propertiesLoad;

                return (DataRowList)BL.Instance.DataRow.GetByFilter(rFilter);
            }
        }

        /// <summary>
        /// Pushes _list into whichever view is active. In the normal mode an empty list leaves both
        /// controls without new data, though the title is still set.
        /// </summary>
        private void loadData()
        {
            if (_check_cwt)
            {
                if (_isCalendar)
                {
                    // Work-time rows are passed with the fixed column ids used throughout this
                    // mode.
                    uiCalendar.SetData(_list, -2, -2, -1, -3);
                }
                else
                {
                    WPTimeLine tl = new WPTimeLine();
                    tl.IsDuration = true;
                    tl.ColumnStartId = _colDateFrom;
                    tl.ColumnEndId = _colDateTo;
                    tl.ColumnDescriptionId = -1;
                    tl.ColumnColorId = -3;
                    uiTimeLine.SetData(tl, _list);
                }
            }
            else
            {
                if (_list != null &&
                    _list.Count > 0)
                {
                    ConditionBase c;
                    WPTimeLine tl;
                    DataRowList drl = _list;

                    c = null;
                    List<int> ids = _idcb.CalendarClassLinks;
                    CHECKBOX chk;
                    int ii, jj;

                    // Selected boxes become keys "columnId_linkId". Each cleared box becomes a
                    // condition, combined with AND, that excludes its rows from the calendar
                    // query.
                    if (ids != null && ids.Count > 0)
                    {
                        System.Collections.Specialized.StringCollection sc = new System.Collections.Specialized.StringCollection();
                        for (ii = 0; ii < _checkboxes.Count; ii++)
                        {
                            chk = _checkboxes[ii];
                            if (chk.Box.Selected)
                            {
                                sc.Add(chk.ColumnId + "_" + chk.ClassLinkId);
                            }
                            else
                            {
                                ColumnClassDef cdf = BL.Instance.ColumnClassDef.GetById(chk.ColumnId);
                                // A cleared real value excludes rows equal to it. The cleared
                                // "empty" item (id 0) keeps only rows whose column is not null.
                                if (chk.ClassLinkId > 0)
                                {
                                    c = LogicalConditionAnd.Combine(c, new LogicalConditionNot(new ConditionEq(cdf, chk.ClassLinkId)), false);
                                }
                                else
                                {
                                    c = LogicalConditionAnd.Combine(c, new ConditionIsNotNull(cdf), false);
                                }
                            }
                        }

                        // The timeline gets no filter query, so rows are filtered here against the
                        // same selection.
                        if (!_isCalendar)
                        {
                            drl = new DataRowList();
                            for (jj = 0; jj < _list.Count; jj++)
                            {
                                DataRow dr = _list[jj];

                                bool ok = true;
                                string val;

                                foreach (int id in ids)
                                {
                                    val = id + "_";
                                    // A missing link counts as 0, matching the empty item. E.g.
                                    // ids [5] and link 12 gives "5_12", kept only if that box is
                                    // ticked. A row must match a ticked box in every link column.
                                    if (!sc.Contains(val + (dr.GetClassLink(id) ?? 0)))
                                    {
                                        ok = false;
                                        break;
                                    }
                                }

                                // ak sme nenasli ani jednu polozku, ktora by nevyhovovala, mozeme tento zaznam znova pouzit
                                if (ok)
                                {
                                    drl.Add(dr);
                                }
                            }
                        }
                    }
                    // The calendar loads its own rows through _rFilter, combining the saved
                    // condition with the checkbox condition.
                    if (_isCalendar)
                    {
                        _rFilter.Condition = LogicalConditionAnd.Combine(_condition, c, false);
                        uiCalendar.SetData(_idcb.Id, _idcb.EntityType, _colDateFrom, _colDateTo, _idcb.DescriptionColumnClassDef, _idcb.CalendarColorColumnId, _rFilter);
                    }
                    else
                    {
                        tl = new WPTimeLine();
                        tl.ColumnStartId = _colDateFrom;
                        tl.ColumnEndId = _colDateTo;
                        tl.ColumnDescriptionId = _idcb.DescriptionColumnClassDef;
                        tl.ColumnColorId = _idcb.CalendarColorColumnId;
                        // An image column is only available when the source is a class definition.
                        tl.ColumnImageId = (_cdf == null) ? null : _cdf.SmallImageColumnId;
                        uiTimeLine.SetData(tl, drl);
                    }
                }
            }

            loadDateInterval_text(_list);
        }

        #region refresh checkboxes

        /// <summary>
        /// Rebuilds the checkbox panel from _list. For each row and each link column it counts the
        /// link value (0 when missing), creating an entry the first time a pair appears. E.g.
        /// values 12, 12 and none in column 5 give (5,12) count 2 and (5,0) count 1.
        /// </summary>
        private void actulizeCheckboxes()
        {
            pCL.Controls.Clear();
            CHECKBOX chk;
            GroupItem lab = null;
            CheckBoxList cbl = null;
            List<int> ids = _idcb.CalendarClassLinks;
            if (ids != null && ids.Count > 0 && _list != null && _list.Count > 0)
            {
                ColumnClassDefList cdfl = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, _idcb);
                cdfl = cdfl.GetByIds(ids);

                for (int jj = 0; jj < _list.Count; jj++)
                {
                    DataRow dr = _list[jj];

                    for (int ii = 0; ii < ids.Count; ii++)
                    {
                        int? x = dr.GetClassLink(ids[ii]);
                        int val = x != null ? x.Value : 0;
                        chk = _checkboxes.GetByColumnId(ids[ii], val);
                        if (chk == null)
                        {
                            chk = new CHECKBOX();
                            chk.ColumnId = ids[ii];
                            // The column name comes from the source's column hierarchy narrowed to
                            // the link columns; an id outside that set would fail here.
                            chk.ColumnName = cdfl.GetById(chk.ColumnId).Name;
                            chk.ClassLinkId = val;
                            if (val != 0)
                            {
                                chk.ClassLinkName = dr.GetClassLinkAsString(chk.ColumnId);
                            }
                            else
                            {
                                chk.ClassLinkName = Proj.EMPTY_INDEFINITE;
                            }
                            _checkboxes.Add(chk);
                        }

                        chk.Count = chk.Count + 1;
                    }
                }

                // sort
                _checkboxes.SortByColumnNameAndClassLinkName();

                // Only the first request ticks every item; on postbacks items are created
                // unticked.
                bool onload = !IsPostBack;
                int currentColumnId = - 1;
                // Sorting groups entries by column name, so each change of column id closes the
                // previous list and opens a new group with its own CheckBoxList.
                foreach (CHECKBOX inn in _checkboxes)
                {
                    if (currentColumnId != inn.ColumnId)
                    {
                        if (lab != null)
                        {
                            // koniec prebehnuteho stlpca.
                            lab.Controls.Add(new LiteralControl("</ul>"));
                        }

                        lab = new GroupItem();
                        // Group and list ids are built from the column id, so they are the same on
                        // every request for the same column.
                        lab.ID = "gr_" + inn.ColumnId;
                        lab.Title = inn.ColumnName;
                        pCL.Controls.Add(lab);

                        lab.Controls.Add(new LiteralControl("<ul>"));

                        cbl = new CheckBoxList();
                        cbl.ID = "chk_" + inn.ColumnId;
                        lab.Controls.Add(cbl);
                        cbl.Items.Clear();

                        currentColumnId = inn.ColumnId;
                    }

                    // Add new items in the list

                    ListItem item = new ListItem(inn.ClassLinkName + " (" + inn.Count + ")", inn.ClassLinkId.ToString());
                    if (onload)
                    {
                        item.Selected = true;
                    }
                    cbl.Items.Add(item);

                    // Keeps the item so loadData can read whether this pair is selected.
                    inn.Box = item;
                }// end foreach

                if (lab != null)
                {
                    // koniec posledneho casu.
                    lab.Controls.Add(new LiteralControl("</ul>"));
                }
            }
        }

        /// <summary>
        /// One filter option: a link value within a link column, with the number of rows in _list
        /// carrying it and the list item that shows it.
        /// </summary>
        private sealed class CHECKBOX
        {
            public int ColumnId;
            public string ColumnName;
            public int ClassLinkId;
            public string ClassLinkName;
            public int Count;
            public ListItem Box;

            public override string ToString()
            {
                return String.Format(STATES.CHECKBOX_TO_STRING, ColumnId, ColumnName, ClassLinkId, ClassLinkName, Count);
            }
        }

        private sealed partial class CHECKBOXES : List<CHECKBOX>
        {
            /// <summary>
            /// 1. SORT BY ColumnName
            /// 2. SORT BY ClassLinkName
            /// </summary>
            public void SortByColumnNameAndClassLinkName()
            {
                Sort(new ColumnNameAndClassLinkNameComparer());
            }

            internal sealed class ColumnNameAndClassLinkNameComparer : IComparer<CHECKBOX>
            {
                /// <summary>
                /// Orders by column name, then by link name, using the culture-aware string
                /// CompareTo.
                /// </summary>
                public int Compare(CHECKBOX x, CHECKBOX y)
                {
                    int eq = x.ColumnName.CompareTo(y.ColumnName);
                    if (eq == 0)
                    {
                        eq = x.ClassLinkName.CompareTo(y.ClassLinkName);
                    }

                    return eq;
                }
            }
        }

        #endregion refresh checkboxes

        /// <summary>
        /// On the first request the query string can select the timeline tab, compared
        /// case-insensitively. In the normal mode, permissions are checked, then rows are fetched
        /// and the checkboxes built. In work-time mode rows are fetched around the current month.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string selectedTab = Request.QueryString[STATES.DEFAULT_SELECTED_TAB];
                if (String.Compare(selectedTab, STATES.DEFAULT_SELECTED_TAB_LIST, true) == 0)
                {
                    _isCalendar = false;
                }
            }

            if (!_check_cwt)
            {
                this.checkUserPermissionOfModel(_idcb.ModelId);
                this.checkUserPermissionOfClassDef(_idcb.Id, ClassDefRoleOperation.ReadList);

                if (!_idcb.EnableShowList && !_idcb.EnableShowDetailInList)
                {
                    ShowMessage(Proj.MSG_CANNOT_SHOW_LIST_WITHOUT_DETAIL);
                }

                if (!IsPostBack)
                {
                    // The session key is the source's Prom value, the class-definition prefix and
                    // its id. The filter stored there supplies the condition and properties load
                    // kept in ViewState.
                    string viewstatesetofpostback = _idcb.Prom + ClassDef.ViewStatePrefix + _idcb.Id;
                    _userview_state = (DataRowFilter)Session[viewstatesetofpostback];
                    _condition = _userview_state == null ? null : _userview_state.Condition;
                    _propertiesLoad = _userview_state == null ? null : _userview_state.PropertiesLoad;
                    if (_userview_state != null)
                    {
                        // The restored filter is capped at 1000 rows.
                        _userview_state.Filter_MaximumRows = 1000;
                    }
                }

                _list = getData(out _rFilter, null);

                actulizeCheckboxes();
            }
            else
            {
                DateTime n = DateTime.Now;
                _list = getData(out _rFilter, new DateTime(n.Year, n.Month, 1));
            }
        }
    }
}
