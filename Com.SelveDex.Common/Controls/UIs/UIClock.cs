/*
 * Renders a titled analog clock for one system time zone. At pre-render it writes the title markup
 * as a literal child, then registers a per-instance startup script that passes the zone's current
 * UTC offset to a client clock plugin, plus two page-wide script includes. TimeZone and ClockTitle
 * must be set, directly or through SetData, before pre-render.
 */
namespace Com.SelveDex.Common.Controls.UIs {
	using System;
	using Com.SelveDex.Common.BusinessLayers;
	using Com.SelveDex.Common.Entities;
	using Com.SelveDex.Common.Extensions;
	using System.Text;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	/// <summary>
	/// Clock, time taker for specific time zone
	/// </summary>
	public sealed class UIClock : Control	{
    #region [ Variables ]
    #endregion [ Variables ]

    #region [ Poperties ]
    /// <summary>
    /// Must be an id that TimeZoneInfo.FindSystemTimeZoneById accepts; an unknown id is logged and
    /// the clock falls back to offset "0" instead of failing.
    /// </summary>
    private String timeZone;
    /// <summary>
    /// Gets or sets time zone
    /// </summary>
    public String TimeZone {
      get { return this.timeZone; }
      set { this.timeZone = value; }
    }

    private String clockTitle;
    /// <summary>
    /// Gets or sets clock title
    /// </summary>
    public String ClockTitle {
      get { return clockTitle; }
      set { clockTitle = value; }
    }

    #endregion [ Poperties ]

    #region [ Constructors ]


    /// <summary>
    /// Creates default instance of an UIClock
    /// </summary>
    public UIClock() {

    }
    /// <summary>
    /// Sets date for clock
    /// </summary>
    /// <param name="timeZone">Gets or sets time zone</param>
    /// <param name="clockTitle">Gets or sets clock title</param>
    public void SetData(String timeZone, String clockTitle) {
      this.TimeZone = timeZone;
      this.ClockTitle = clockTitle;
    }
    #endregion [ Constructors ]

    #region [ Methods ]
    protected override void OnPreRender(EventArgs e) {
      base.OnPreRender(e);
      // Any failure while building the clock is logged and the control is hidden, so the page
      // still renders.
      try {
        this.UICLock();
      } catch (Exception ex) {
        BusinessLayerRegistry.Instance.Log.Write(ex);
        this.Visible = false;
      }
    }
    /// <summary>
    /// Attaches clock objects
    /// </summary>
    private void UICLock() {
      String offsetTime = "0";
      try {
        TimeSpan ts = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZone).GetUtcOffset(DateTime.UtcNow);
        // The offset is read at the current UTC instant, so daylight saving applies; hours keep
        // their sign and minutes are made positive, e.g. -3:30 gives "-3:30" and +5:45 gives
        // "5:45".
        offsetTime = ts.Hours + ":" + Math.Abs(ts.Minutes);
      } catch {
        BusinessLayerRegistry.Instance.Log.Write(String.Format(ResourceStrings2.MsUnknownTimeZone(), this.TimeZone, this.ID), ResourceStrings3.GetString(-607900105));
      }
      String myId = ResourceStrings3.GetString(-607900155) + this.ID;
      String title = ResourceStrings3.GetString(-607900142) + myId + "\">" + ClockTitle + "</div></td></tr></table>";
      this.Controls.Add(new LiteralControl(title));
      String sc = "$(\"#" + myId + ResourceStrings3.GetString(-607900526) + offsetTime + "\", skin:13, timeNotation: '12h', am_pm: true,svgns: \"http://www.w3.org/2000/svg\",weekday:false, digital: false,scale:1, hour24:false,minutes:true,seconds:true});";
      // The key includes the element id, so several clocks on one page each register their own
      // startup script.
      this.Page.ClientScript.RegisterStartupScript(typeof(UIClock),"UIClockStartup"+myId,sc,true);

      // These includes use fixed keys, so they are added once per page however many clocks exist.
      this.Page.ClientScript.RegisterClientScriptInclude("jClocksGMT", ResourceStrings3.GetString(-607900663));
      this.Page.ClientScript.RegisterClientScriptInclude("npscript", ResourceStrings3.GetString(-607900546));
    }
    #endregion [ Methods ]
  }
}
