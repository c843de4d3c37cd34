/*
 * Shows a timeline of data rows taken from either a class definition or a query. OnLoad only
 * captures the widget settings. In OnPreRender, once IsWpSet confirms a source is set,
 * ShowTimeLine does the work. It builds a filter for active rows under that source and adds the
 * widget's stored filter as an extra condition. It then loads the rows and adds a UITimeLine
 * control built from them. Errors in either phase are logged and shown as a generic error text.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    public class TimeLineWebPart : WebPartBase
    {
        #region Variables

        private WPTimeLine _wpTimeLine;

        #endregion

        #region Constructors

        public TimeLineWebPart()
            : base()
        {
        }

        public TimeLineWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/Web/Systems/WebPart_TimeLine.aspx"; } }
        public override string Title { get { return WebPartResources.TimeLine_Title; } }
        public override string Description { get { return WebPartResources.TimeLine_Description; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/tracks.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Ensures the child controls exist before the base load runs.
                this.EnsureChildControls();

                base.OnLoad(e);

                // If the WebPart is of another type, this cast throws and the catch below shows
                // the generic error.
                this._wpTimeLine = (WPTimeLine)this.WebPart;
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            try
            {
                // The timeline is built in pre-render, not on load, so it reflects the widget
                // settings captured in OnLoad.
                if (this.IsWpSet())
                {
                    this.ShowTimeLine();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Requires the base checks to pass and at least one of ClassDefId or QueryId to be set.
        /// ShowTimeLine reads QueryId.Value whenever ClassDefId is null, so it depends on this
        /// check.
        /// </summary>
        protected override bool IsWpSet()
        {
            if (base.IsWpSet())
            {
                return (this._wpTimeLine.ClassDefId != null ||
                        this._wpTimeLine.QueryId != null);
            }

            return false;
        }

        private void ShowTimeLine()
        {
            DataRowFilter filter = new DataRowFilter();
            filter.Filter_OnlyActive = true;
            // ClassDefId wins when both are set. For example, ClassDefId 5 with QueryId 9 gives
            // ParentId 5 and type ClassDef. A null ClassDefId with QueryId 9 gives ParentId 9 and
            // type Query. Both choices test the same field, so the id and the type always match.
            filter.ParentId = (this._wpTimeLine.ClassDefId != null ?
                               this._wpTimeLine.ClassDefId.Value :
                               this._wpTimeLine.QueryId.Value
                              );
            filter.ParentColumnType = (this._wpTimeLine.ClassDefId != null ?
                                       ClassDefEntityType.ClassDef :
                                       ClassDefEntityType.Query
                                      );

            //Condition
            ConditionBase conditionBase = BL.Instance.DataFilter.ConvertToCondition(this._wpTimeLine.Filter, null);
            // Converts the widget's stored filter to a condition and ANDs it with any condition
            // already on the filter.
            filter.Condition = LogicalConditionAnd.Combine(filter.Condition, conditionBase, false);

            //Rows
            DataRowList dataRowList = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);

             //TimeLine
            UITimeLine timeLine = new UITimeLine(this._wpTimeLine, dataRowList);
            // The id includes the widget id, so several timelines on one page get distinct control
            // ids.
            timeLine.ID = "WPTL_" + this._wpTimeLine.Id;

            //Add
            this.Controls.Add(timeLine);
        }

        #endregion
    }
}
