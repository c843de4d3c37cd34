/*
 * Stores a nullable report id and a text string for WPReport behind plain get/set properties. Both
 * start null and are not checked against each other, so text may be set with no id.
 */
using System;
using System.Web.UI.WebControls.WebParts;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPReport.
  /// </summary>
  public sealed class WPReport : WPBase
  {
    #region - Members -

    private Int32? reportId;
    private string text;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPReport.
    /// </summary>
    public WPReport() : base() { }

    #endregion //Constructors

    #region - Properties -

    public Int32? ReportId
    {
      get { return this.reportId; }
      set { this.reportId = value; }
    }
    public string Text
    {
      get { return this.text; }
      set { this.text = value; }
    }

    #endregion //Properties
  }
}
