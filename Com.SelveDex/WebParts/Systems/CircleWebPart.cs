/*
 * Renders circle gauge controls. During load the widget's settings are cast to circle settings and
 * kept in _wpCircle, so load must run before pre-render reads them. In pre-render, once the
 * settings pass IsWpSet, FillData does one of two things. It either adds a single circle for the
 * configured value, or it reads up to 50 active rows of the chosen class definition or query and
 * puts one circle per row that has a value into a table. A failure in either phase is logged and
 * shown as a retry text instead of being thrown.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that shows circle gauges, either one configured value or one per data row of a class
    /// definition or query.
    /// </summary>
    public sealed class CircleWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// Circle settings, assigned in OnLoad and read by IsWpSet and FillData during pre-render.
        /// </summary>
        private WPCircle _wpCircle;

        #endregion

        #region Constructors

        public CircleWebPart()
            : base()
        {
        }

        public CircleWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// These four values are fixed for the widget type; title and description come from the
        /// ClientData resources.
        /// </summary>
        public override string SourceDataPage { get { return "~/CircleSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartCircleTitle; } }
        public override string Description { get { return ClientData.WebPartCircleDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/circle.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // If WebPart holds settings of another type, the cast throws and lands in the
                // catch below.
                this._wpCircle = (WPCircle)this.WebPart;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the page keeps rendering and only this widget
                // shows the retry text.
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        /// <summary>
        /// The circles are built in pre-render, after postback events have run.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base pre-render runs outside the try, so exceptions from it are not caught here.
            base.OnPreRender(e);

            try
            {
                if (this.IsWpSet())
                {
                    this.FillData();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A single configured value needs no data source; otherwise a class definition or a query
        /// must be chosen.
        /// </summary>
        protected override bool IsWpSet()
        {
            if (base.IsWpSet())
            {
                // Example: IsOneValue false with ClassDefId and QueryId both null yields false,
                // and pre-render adds nothing.
                return this._wpCircle.IsOneValue ||
                       this._wpCircle.ClassDefId != null ||
                       this._wpCircle.QueryId != null;
            }

            return false;
        }

        private void FillData()
        {
            WPCircle wp = this._wpCircle;

            if (wp.IsOneValue)
            {
                // A single value always uses the part's colour; the trailing null means there is
                // no row colour.
                this.Controls.Add(new UICircle(wp.DataTitle, wp.DataDescription, wp.DataValue, wp.RoundOff, wp.FromStart, wp.Color, wp.StartMove, wp.ShowPercent, wp.Width, null));
                return;
            }

            DataRowFilter filter = new DataRowFilter();
            // ClassDefId takes precedence over QueryId. IsWpSet ensures one of them is set when
            // IsOneValue is false, so QueryId.Value is reached only when it has a value.
            filter.ParentId = wp.ClassDefId ?? wp.QueryId.Value;
            filter.ParentColumnType = wp.ClassDefId != null ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query;
            filter.Filter_OnlyActive = true;
            // The cap of 50 rows also caps the number of circles.
            filter.Filter_MaximumRows = 50;
            // With an order column, its id is appended to the OrdNN prefix, so column 12 gives
            // OrdNN followed by "12". Without one, OrdOrder is used.
            filter.Filter_Sort = wp.DataOrderColumnId != null
                ? Constants.Param.OrdNN + wp.DataOrderColumnId.Value
                : Constants.Param.OrdOrder;

            // The designer's saved filter becomes a condition and is ANDed with whatever condition
            // the filter already holds.
            ConditionBase customCondition = BL.Instance.DataFilter.ConvertToCondition(wp.Filter, null);
            filter.Condition = LogicalConditionAnd.Combine(filter.Condition, customCondition);

            DataRowList drs = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);
            // With no rows, no table is added and the widget stays empty.
            if (drs != null && drs.Count > 0)
            {
                // The table is built with MaxColumnCount and receives each circle through
                // AddControl rather than Controls.Add.
                UITable table = new UITable(wp.MaxColumnCount);
                this.Controls.Add(table);

                for (int i = 0; i < drs.Count; i++)
                {
                    DataRow dr = drs[i];

                    // Rows without a value, or parts without a value column, produce no circle.
                    int? value = wp.DataValueColumnId != null ? dr.GetInteger(wp.DataValueColumnId.Value) : null;
                    if (value != null)
                    {
                        string title = wp.DataTitleColumnId != null ? dr.GetText(wp.DataTitleColumnId.Value) : string.Empty;
                        string description = wp.DataDescriptionColumnId != null ? dr.GetText(wp.DataDescriptionColumnId.Value) : string.Empty;
                        // The row's colour, when set, is drawn instead of the part's colour.
                        int? color = wp.DataColorColumnId != null ? dr.GetColor(wp.DataColorColumnId.Value) : null;
                        table.AddControl(new UICircle(title, description, value, wp.RoundOff, wp.FromStart, wp.Color, wp.StartMove, wp.ShowPercent, wp.Width, color));
                    }
                }
            }
        }

        #endregion
    }
}
