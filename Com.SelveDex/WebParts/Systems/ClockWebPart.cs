/*
 * Shows a clock. During load the settings are cast to clock settings and, when IsWpSet passes, a
 * UIClock is added with the configured time zone and clock title.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that shows a clock with its title for the configured time zone.
    /// </summary>
    public sealed class ClockWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// Clock settings, assigned in OnLoad.
        /// </summary>
        private WPClock _wpClock;

        #endregion

        #region Constructors

        public ClockWebPart()
            : base()
        {
        }

        public ClockWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/ClockSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartClockTitle; } }
        public override string Description { get { return ClientData.WebPartClockDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/clock.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // An invalid cast here is caught below, logged, and shown as the retry text.
                this._wpClock = (WPClock)this.WebPart;

                // When the checks fail, nothing is added and the widget stays empty.
                if (this.IsWpSet())
                {
                    UIClock clock = new UIClock();
                    // The widget id keeps the clock's client id unique when several clocks share
                    // a page.
                    clock.ID = "WPCL_" + this._wpClock.Id;
                    clock.SetData(this._wpClock.TimeZone, this._wpClock.ClockTitle);
                    // The clock is added during load, so it is in the control tree before the
                    // later page events run.
                    this.Controls.Add(clock);
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; only this widget shows the retry text.
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion
    }
}
