/*
 * Stores two strings for WPClock, a title and a time zone, behind plain get/set properties. The
 * time zone text is kept as given and is neither parsed nor checked here.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPClock.
  /// </summary>
  public sealed class WPClock : WPBase
  {
    #region - Members -

    private string clockTitle;
    private string timeZone;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPClock.
    /// </summary>
    public WPClock() : base() { }

    #endregion //Constructors

    #region - Properties -

    public string ClockTitle
    {
      get { return this.clockTitle; }
      set { this.clockTitle = value; }
    }
    public string TimeZone
    {
      get { return this.timeZone; }
      set { this.timeZone = value; }
    }

    #endregion //Properties
  }
}
