/*
 * Renders one or more countdown displays inside a web part. OnLoad casts the configured web part
 * to WPCountDown and, when IsWpSet holds, copies its date, direction and show type into the Date,
 * Ascending and ShowType properties. OnPreRender then calls FillData. FillData either shows a
 * single UICountDown built from those values, or queries up to 50 active rows of a class
 * definition or query and adds one UICountDown per dated row to a UITable. OnLoad must run before
 * OnPreRender because FillData reads the _WPCountdown field that OnLoad sets. Failures in either
 * stage are logged and replaced by a retry message.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Data.SqlClient;
using System.Data.OleDb;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;

namespace Com.SelveDex.WebParts.Systems
{
    public class CountDownWebPart : WebPartBase
    {
        /// <summary>
        /// Assigned in OnLoad from WebPart, and FillData reads it, so it stays null until OnLoad
        /// has run.
        /// </summary>
        private WPCountDown _WPCountdown;
        private DateTime? _Date;
        private bool _Ascending;
        /// <summary>
        /// Starts as Date, which is what remains when IsWpSet is false and nothing else assigns
        /// ShowType.
        /// </summary>
        private UICountDownShowType _ShowType = UICountDownShowType.Date;

        public CountDownWebPart()
            : base()
        {
        }

        public CountDownWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #region WebPartBase_Properties

        //--------------------------------------------------
        //1-source_tabela
        public override string SourceDataPage
        {
            get
            {
                return Constants.Pages.ObjectWebParts.View;
            }
        }

        //--------------------------------------------------
        //1-Title
        public override string Title
        {
            get
            {
                return ClientData.WebPartCountDownTitle;
            }
        }

        //--------------------------------------------------
        //2-Description
        public override string Description
        {
            get
            {
                return ClientData.WebPartCountDownDescription;
            }
        }

        //--------------------------------------------------
        //3-TitleImageUrl
        public override string TitleImageUrl
        {
            get
            {
                return Constants.Pages.Icons.CountDown;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                EnsureChildControls();
                base.OnLoad(e);
                // A WebPart of any other type throws InvalidCastException here, and the catch
                // turns it into the retry message.
                _WPCountdown = (WPCountDown)WebPart;

                // Values assigned to Date, Ascending or ShowType before this point are overwritten
                // whenever the part is configured.
                if (IsWpSet())
                {
                    Date = this._WPCountdown.DataDate;
                    Ascending = this._WPCountdown.DataAscending;
                    ShowType = this._WPCountdown.DataShowType;
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The base pre-render runs first and outside the try, so its exceptions are not caught
            // by this method.
            base.OnPreRender(e);
            try
            {
                if (IsWpSet())
                {
                    FillData();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        //--------------------------------------------------
        public DateTime? Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        //--------------------------------------------------
        public bool Ascending
        {
            get { return _Ascending; }
            set { _Ascending = value; }
        }
        //--------------------------------------------------
        public UICountDownShowType ShowType
        {
            get { return _ShowType; }
            set { _ShowType = value; }
        }

        private void FillData()
        {
            // Single-value mode skips the row query entirely and uses only the part's own title
            // and description plus the three properties.
            if (_WPCountdown.IsOneValue)
            {
                Controls.Add(new UICountDown(_WPCountdown.DataTitle, _WPCountdown.DataDescription, Date, Ascending, ShowType));
            }
            else
            {
                DataRowFilter filter = new DataRowFilter();
                // The class definition wins over the query when both are set; with neither set,
                // QueryId.Value throws InvalidOperationException, which OnPreRender catches.
                filter.ParentId = _WPCountdown.ClassDefId ?? _WPCountdown.QueryId.Value;
                filter.ParentColumnType = _WPCountdown.ClassDefId != null ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query;
                filter.Filter_OnlyActive = true;
                // At most 50 rows are fetched, so at most 50 countdowns can appear.
                filter.Filter_MaximumRows = 50;

                if (_WPCountdown.DataOrderColumnId != null)
                {
                    // The sort key is OrdNN followed by the column id, so column 7 gives OrdNN +
                    // "7"; without an order column the OrdOrder sort is used.
                    filter.Filter_Sort = Constants.Param.OrdNN + _WPCountdown.DataOrderColumnId.Value;
                }
                else
                {
                    filter.Filter_Sort = Constants.Param.OrdOrder;
                }

                //filter
                ConditionBase customCondition = BL.Instance.DataFilter.ConvertToCondition(_WPCountdown.Filter, null);
                // The part's own filter is ANDed onto whatever condition the filter already
                // carries.
                filter.Condition = LogicalConditionAnd.Combine(filter.Condition, customCondition);

                DataRowList drs = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);
                if (drs != null && drs.Count > 0)
                {
                    // The table is added as soon as any row comes back, so it can stay empty if no
                    // row turns out to have a date.
                    UITable table = new UITable(_WPCountdown.MaxColumnCount);
                    Controls.Add(table);

                    ColumnClassDef columnDate = BL.Instance.ColumnClassDef.GetById(_WPCountdown.DataDateColumnId);
                    // The display type comes from the date column's kind, not from the configured
                    // ShowType; an unknown kind or a missing column leaves Date.
                    UICountDownShowType showType = UICountDownShowType.Date;
                    if (columnDate != null)
                    {
                        switch ((DateTimeType)columnDate.DateTimeType)
                        {
                            case DateTimeType.Date: //Date
                            case DateTimeType.DayMonth: //DayMonth
                                showType = UICountDownShowType.Date;
                                break;
                            case DateTimeType.DateTime: //DateTime
                            case DateTimeType.DateTimeSec: //DateTimeSec
                                showType = UICountDownShowType.DateTime;
                                break;
                            case DateTimeType.Time: //Time
                            case DateTimeType.TimeSec: //TimeSec
                                showType = UICountDownShowType.Time;
                                break;
                        }
                    }

                    for (int i = 0; i < drs.Count; i++)
                    {
                        DataRow dr = drs[i];

                        // Rows without a date value are skipped rather than shown with an empty
                        // countdown, and with no date column configured every row is skipped.
                        DateTime? date = _WPCountdown.DataDateColumnId != null ? dr.GetDateTime(_WPCountdown.DataDateColumnId.Value) : null;
                        if (date != null)
                        {
                            // An unconfigured title or description column gives an empty string.
                            string title = _WPCountdown.DataTitleColumnId != null ? dr.GetText(_WPCountdown.DataTitleColumnId.Value) : string.Empty;
                            string description = _WPCountdown.DataDescriptionColumnId != null ? dr.GetText(_WPCountdown.DataDescriptionColumnId.Value) : string.Empty;
                            // Each row uses the configured Ascending but the showType derived from
                            // the column, not the ShowType property.
                            table.AddControl(new UICountDown(title, description, date, Ascending, showType));
                        }
                    }
                }
            }
        }

    }
}
