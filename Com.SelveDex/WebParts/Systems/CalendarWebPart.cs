/*
 * Shows a configured widget as a UICalendar over the active rows of a class definition or a query.
 * OnLoad casts the configuration and checks it through IsWpSet. ShowCalendar then builds a
 * DataRowFilter, ANDs in the widget's stored filter and gives the filter and date, description and
 * color column ids to the calendar. Exceptions are logged and replaced by a retry message.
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
    /// Widget that shows the active rows of a class definition or a query, limited by the
    /// configured filter, in a calendar by their date columns.
    /// </summary>
    public sealed class CalendarWebPart : WebPartBase
    {
        #region Variables

        private WPCalendar _wpCalendar;

        #endregion

        #region Constructors

        public CalendarWebPart()
            : base()
        {
        }

        public CalendarWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/CalendarSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartCalendarTitle; } }
        public override string Description { get { return ClientData.WebPartCalendarDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/calendar.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Unlike the box widget, the base load runs inside the try, so its exceptions are
                // also logged and shown as the retry text.
                base.OnLoad(e);

                // The cast must come before IsWpSet, which reads this field.
                this._wpCalendar = (WPCalendar)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowCalendar();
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

        protected override bool IsWpSet()
        {
            // At least one source, a class or a query, must be set after the base checks pass.
            if (base.IsWpSet())
            {
                return (this._wpCalendar.ClassDefId != null ||
                        this._wpCalendar.QueryId != null);
            }

            return false;
        }

        private void ShowCalendar()
        {
            // When both are set the class wins: ClassDefId 4 with QueryId 9 gives parent 4 of type
            // ClassDef. IsWpSet ensures QueryId is set whenever ClassDefId is null.
            int parentId = this._wpCalendar.ClassDefId ?? this._wpCalendar.QueryId.Value;
            ClassDefEntityType parentType = this._wpCalendar.ClassDefId != null ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query;

            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = parentId;
            filter.ParentColumnType = parentType;
            filter.Filter_OnlyActive = true;

            // The widget's stored filter is converted to a condition and combined with AND into
            // the row filter.
            ConditionBase conditionBase = BL.Instance.DataFilter.ConvertToCondition(this._wpCalendar.Filter, null);
            filter.Condition = LogicalConditionAnd.Combine(filter.Condition, conditionBase);

            UICalendar calendar = new UICalendar();
            // The widget id keeps the calendar's client id unique when several calendars share a
            // page.
            calendar.ID = "WPCA_" + this._wpCalendar.Id;
            // The calendar receives the filter and column ids instead of rows, so no rows are
            // loaded here.
            calendar.SetData(parentId, parentType,
                this._wpCalendar.DateFromColumnClassDefId,
                this._wpCalendar.DateToColumnClassDefId,
                this._wpCalendar.DescriptionColumnClassDefId,
                this._wpCalendar.ColorColumnClassDefId,
                filter);
            this.Controls.Add(calendar);
        }

        #endregion
    }
}
