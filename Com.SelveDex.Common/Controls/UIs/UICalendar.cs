/*
 * Renders a calendar div and a startup script that lists data rows as events. Callers use one of
 * two SetData overloads before PreRender. One takes a parent id and type, column ids and an
 * optional filter, and the control loads rows itself. The other takes a ready DataRowList. At
 * PreRender, when Datas is null, LoadData builds a filter limited to the needed columns, applies
 * the read-list right, fetches rows and passes them on. Both paths end in RenderClientScript,
 * which turns each row into a JavaScript object with an id, a title and optional start, end, url,
 * description and color. Any exception is logged and the control hidden.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.UIs
{
    /// <summary>
    /// UI Guide
    /// selalu menampilkan short description or full id enveleop + detail url
    /// </summary>
    public sealed partial class UICalendar : Control
    {
        #region Property

        #region DataParentId

        /// <summary>
        /// Set only through SetData; these values are used only by LoadData.
        /// </summary>
        private int _dataParentId;
        public int DataParentId
        {
            get { return this._dataParentId; }
            private set { this._dataParentId = value; }
        }

        #endregion DataParentId

        #region DataParentType

        private ClassDefEntityType _dataParentType;
        public ClassDefEntityType DataParentType
        {
            get { return this._dataParentType; }
            private set { this._dataParentType = value; }
        }

        #endregion DataParentType

        #region DateFromColumnClassDefId

        private int? _dateFromColumnClassDefId;
        public int? DateFromColumnClassDefId
        {
            get { return this._dateFromColumnClassDefId; }
            private set { this._dateFromColumnClassDefId = value; }
        }

        #endregion DateFromColumnClassDefId

        #region DateToColumnClassDefId

        private int? _dateToColumnClassDefId;
        public int? DateToColumnClassDefId
        {
            get { return this._dateToColumnClassDefId; }
            private set { this._dateToColumnClassDefId = value; }
        }

        #endregion DateToColumnClassDefId

        #region DescriptionColumnClassDefId

        private int? _descriptionColumnClassDefId;
        public int? DescriptionColumnClassDefId
        {
            get { return _descriptionColumnClassDefId; }
            private set { _descriptionColumnClassDefId = value; }
        }

        #endregion DescriptionColumnClassDefId

        #region ColorColumnClassDefId

        private int? _colorColumnClassDefId;
        public int? ColorColumnClassDefId
        {
            get { return this._colorColumnClassDefId; }
            private set { this._colorColumnClassDefId = value; }
        }

        #endregion ColorColumnClassDefId

        #region Filter

        /// <summary>
        /// Optional; when null, LoadData builds its own filter from DataParentId and
        /// DataParentType.
        /// </summary>
        private DataRowFilter _filter;
        public DataRowFilter Filter
        {
            get { return this._filter; }
            private set { this._filter = value; }
        }

        #endregion Filter

        #region DataRows

        /// <summary>
        /// A non-null value selects the ready-rows path, which always renders with validData true.
        /// </summary>
        private DataRowList _datas;
        public DataRowList Datas
        {
            get { return this._datas; }
            private set { this._datas = value; }
        }

        #endregion DataRows

        #endregion Property

        #region Method

        /// <summary>
        /// Leaves Datas untouched, so rows given earlier through the other overload still take
        /// priority.
        /// </summary>
        public void SetData(int dataParentId, ClassDefEntityType dataParentType, int? dateFromColumnClassDefId, int? dateToColumnClassDefId, int? descriptionColumnClassDefId, int? colorColumnClassDefId, DataRowFilter filter)
        {
            this.DataParentId = dataParentId;
            this.DataParentType = dataParentType;
            this.DateFromColumnClassDefId = dateFromColumnClassDefId;
            this.DateToColumnClassDefId = dateToColumnClassDefId;
            this.DescriptionColumnClassDefId = descriptionColumnClassDefId;
            this.ColorColumnClassDefId = colorColumnClassDefId;
            this.Filter = filter;
        }

        /// <summary>
        /// Does not set the parent id or type, because LoadData is never reached while Datas is
        /// non-null.
        /// </summary>
        public void SetData(DataRowList drList, int? dateFromColumnClassDefId, int? dateToColumnClassDefId, int? descriptionColumnClassDefId, int? colorColumnClassDefId)
        {
            this.Datas = drList;
            this.DateFromColumnClassDefId = dateFromColumnClassDefId;
            this.DateToColumnClassDefId = dateToColumnClassDefId;
            this.DescriptionColumnClassDefId = descriptionColumnClassDefId;
            this.ColorColumnClassDefId = colorColumnClassDefId;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Covers both paths; any failure is written to the business-layer log and the control
            // is hidden so the rest of the page still renders.
            try
            {
                if (this.Datas == null)
                {
                    this.LoadData();
                }
                else
                {
                    this.RenderClientScript(this.Datas, true);
                }
            }
            catch (Exception ex)
            {
                BusinessLayerRegistry.Instance.Log.Write(ex);
                // Hide
                this.Visible = false;
            }
        }

        private void LoadData()
        {
            #region Load

            DataRowFilter filter;

            // With neither date column set, nothing is loaded or rendered: no script and no div.
            if (this.DateFromColumnClassDefId != null || this.DateToColumnClassDefId != null)
            {
                // A supplied filter is used as is, but its PropertiesLoad is replaced below, and
                // its own ParentId is the one used for the rights check.
                filter = this.Filter;
                if (filter == null)
                {
                    // The default filter covers the rows under DataParentId and DataParentType and
                    // keeps only active ones.
                    filter = new DataRowFilter();
                    filter.ParentId = this.DataParentId;
                    filter.ParentColumnType = this.DataParentType;
                    filter.Filter_OnlyActive = true;
                }

                // Only the columns listed below are loaded for each row.
                filter.PropertiesLoad = new DataRowPropertiesLoad();
                filter.PropertiesLoad.ColumnIds = new List<int>();

                ColumnClassDefList qccdl = null;

                // Cari column Id
                bool validData = true;
                // For Query parents, a column of the query is looked up by a resource code. If it
                // is missing, validData turns false, which later drops the url part for every row.
                if (this.DataParentType == ClassDefEntityType.Query)
                {
                    qccdl = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(this.DataParentId);
                    ColumnClassDef ccd = qccdl.GetColumnByCode(ResourceStrings3.GetString(-607864836));
                    if (ccd != null)
                    {
                        filter.PropertiesLoad.ColumnIds.Add(ccd.Id);
                    }
                    else
                    {
                        validData = false;
                    }
                }

                // Column DateFrom
                if (this.DateFromColumnClassDefId != null)
                {
                    filter.PropertiesLoad.ColumnIds.Add(this.DateFromColumnClassDefId.Value);
                }

                // Column DateTo
                if (this.DateToColumnClassDefId != null)
                {
                    filter.PropertiesLoad.ColumnIds.Add(this.DateToColumnClassDefId.Value);
                }

                // Descrption
                if (this.DescriptionColumnClassDefId != null)
                {
                    filter.PropertiesLoad.ColumnIds.Add(this.DescriptionColumnClassDefId.Value);
                }

                // Color
                if (this.ColorColumnClassDefId != null)
                {
                    filter.PropertiesLoad.ColumnIds.Add(this.ColorColumnClassDefId.Value);
                }

                // qccdl is non-null here because the same Query condition filled it above; this
                // second column is added only if the query has it.
                if (this.DataParentType == ClassDefEntityType.Query)
                {
                    // Detail Url
                    ColumnClassDef ccd = qccdl.GetColumnByCode(ResourceStrings3.GetString(-607864843));
                    if (ccd != null)
                    {
                        filter.PropertiesLoad.ColumnIds.Add(ccd.Id);
                    }
                }

                // When the user's read-list right depends on the organisation structure, the
                // filter is told to apply it for ReadList; otherwise it is cleared to null.
                RoleRight r = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(filter.ParentId, ClassDefRoleOperation.ReadList);
                filter.Filter_AplyOrgStructureForOperation = r == RoleRight.RoleWithOrgStructure ? ClassDefRoleOperation.ReadList : (ClassDefRoleOperation?)null;

                #endregion Load

                // The generic result is cast to a DataRowList before rendering.
                DataRowList drList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(filter);
                this.RenderClientScript(drList, validData);
            }
        }

        private void RenderClientScript(DataRowList drList, bool validData)
        {
            DataRow dr;
            string startPart, endPart, descriptionPart, colorPart, urlPart;
            // The current short locale feeds the script header; one particular resource value is
            // swapped for another before use.
            string language = AppObject.ActualShortLocalize;
            if (language == ResourceStrings3.GetString(-607898726))
            {
                language = ResourceStrings3.GetString(-607898733);
            }

            // This id names the div, the script registration key and the header's first argument,
            // so all three stay in step.
            string id = "Calendar" + this.ID;

            var sb = new System.Text.StringBuilder(5000);
            // The header receives the id, today's date in the current culture's short "d" format
            // and the language; the closing text appended after the loop has to match what this
            // header opens.
            sb.AppendFormat(ResourceStrings3.GetString(-607898631), id, DateTime.Now.ToString("d"), language);

            // Load datarow
            if (drList != null && drList.Count > 0)
            {
                for (int i = 0; i < drList.Count; i++)
                {
                    dr = drList[i];
                    // Add detail url
                    urlPart = (validData && dr.ParentId != 0) ? ", url: '" + System.Web.HttpUtility.JavaScriptStringEncode(dr.DetailUrl) + "'" : string.Empty;

                    startPart = string.Empty;
                    endPart = string.Empty;
                    descriptionPart = string.Empty;
                    colorPart = string.Empty;

                    if (this.DateFromColumnClassDefId != null)
                    {
                        DateTime? dFrom = dr.GetDateTime(this.DateFromColumnClassDefId.Value);
                        if (dFrom != null)
                        {
                            // JavaScript months count from zero, so 15 March at 10:30:00 becomes
                            // new Date(year, 2, 15, 10, 30, 0).
                            startPart = String.Format(@", start: new Date({0}, {1}, {2}, {3}, {4}, {5})", dFrom.Value.Year, dFrom.Value.Month - 1, dFrom.Value.Day, dFrom.Value.Hour, dFrom.Value.Minute, dFrom.Value.Second);
                        }
                    }
                    if (this.DateToColumnClassDefId != null)
                    {
                        DateTime? dTo = dr.GetDateTime(this.DateToColumnClassDefId.Value);
                        if (dTo != null)
                        {
                            endPart = String.Format(@", end: new Date({0}, {1}, {2}, {3}, {4}, {5})", dTo.Value.Year, dTo.Value.Month - 1, dTo.Value.Day, dTo.Value.Hour, dTo.Value.Minute, dTo.Value.Second);
                        }
                    }
                    if (this.DescriptionColumnClassDefId != null)
                    {
                        string description = dr.GetText(this.DescriptionColumnClassDefId.Value);
                        if (!string.IsNullOrEmpty(description))
                        {
                            // Single quotes become double quotes and newlines become <br /> before
                            // encoding.
                            descriptionPart = String.Format(@", desc: '{0}'", System.Web.HttpUtility.JavaScriptStringEncode(description.Replace('\'', '\"').Replace(Environment.NewLine, "<br />")));
                        }
                    }
                    if (this.ColorColumnClassDefId != null)
                    {
                        int? color = dr.GetColor(this.ColorColumnClassDefId.Value);
                        if (color != null)
                        {
                            // The stored int is read as ARGB, and ToHtml drops the alpha, so
                            // -65536 (0xFFFF0000) gives "#FF0000".
                            System.Drawing.Color clr = System.Drawing.Color.FromArgb(color.Value);
                            colorPart = String.Format(@", color: '{0}'", System.Drawing.ColorTranslator.ToHtml(clr));
                        }
                    }

                    // Doubled braces are literal braces in AppendFormat; each row becomes one
                    // object followed by a comma, and missing parts are empty strings.
                    sb.AppendFormat(@"
    {{id:{0},title:'{1}'{2}{3}{4}{5}{6}}},"
                        , dr.Id
                        , System.Web.HttpUtility.JavaScriptStringEncode(dr.ShortDescriptionOrFullIdEnvelope.Replace('\'', '"').Replace(Environment.NewLine, "<br />"))
                        , startPart
                        , endPart
                        , urlPart
                        , descriptionPart
                        , colorPart);
                }
            }

            // Closes the event list and the script statement opened by the header.
            sb.Append(@"
    ]});});");

            // Startup Script injection
            this.Page.ClientScript.RegisterStartupScript(typeof(UICalendar), "uicl_" + id, sb.ToString(), true);

            // The target div is added as a child, with the same id the script uses.
            this.Controls.Add(new LiteralControl(@"<div id=""" + id + @"""></div>"));

            // Script start
            this.Page.ClientScript.RegisterClientScriptInclude("processurl", "../Scripts/processurl.js");
            // These includes are resolved relative to the page as "../Scripts"; each key registers
            // its script only once per page.
            this.Page.ClientScript.RegisterClientScriptInclude("Calendar", "../Scripts/ofc.js");
            this.Page.ClientScript.RegisterClientScriptInclude("cal_", "../Scripts/fullcalendar/fullcalendar.min.js");
            // Script end

        }

        #endregion Method
    }
}
