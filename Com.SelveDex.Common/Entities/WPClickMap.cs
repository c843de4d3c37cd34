/*
 * Stores four WPClickMap settings: an image URL string, a nullable width and height, and a
 * definition string. Each is behind a plain get/set property that does no checks.
 */
using System;
using System.Web.UI.WebControls.WebParts;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPClickMap.
  /// </summary>
  public sealed class WPClickMap : WPBase
  {
    #region - Members -

    private string mapImageUrl;
    private Int32? width;
    private Int32? height;
    private string definition;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPClickMap.
    /// </summary>
    public WPClickMap() : base() { }

    #endregion //Constructors

    #region - Properties -
    public string MapImageUrl
    {
      get { return this.mapImageUrl; }
      set { this.mapImageUrl = value; }
    }
    /// <summary>
    /// Width and height start null and accept any Int32, including 0 or negatives.
    /// </summary>
    public Int32? Width
    {
      get { return this.width; }
      set { this.width = value; }
    }
    public Int32? Height
    {
      get { return this.height; }
      set { this.height = value; }
    }
    public string Definition
    {
      get { return definition; }
      set { this.definition = value; }
    }

  #endregion //Properties
  }
}
