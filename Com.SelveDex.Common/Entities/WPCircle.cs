/*
 * Stores settings for WPCircle: two source ids, a title, description, value and colour held
 * directly, five column ids, three flags, two plain counts, a nullable width and a DataFilter
 * reference. Every property except IsOneValue is a plain get/set over one field with no
 * validation. IsOneValue is not stored. It is computed on each read from ClassDefId and QueryId,
 * so it reflects a change to either id at once, without any extra update step.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPCircle.
  /// </summary>
  public sealed class WPCircle : WPBase
  {
    #region - Members -

    private Int32? classDefId;
    private Int32? queryId;
    private string dataTitle;
    private string dataDescription;
    private Int32? dataValue;
    /// <summary>
    /// A nullable integer, not a colour type, so the setter accepts any Int32 or null.
    /// </summary>
    private Int32? color;
    private Int32? dataTitleColumnId;
    private Int32? dataDescriptionColumnId;
    private Int32? dataValueColumnId;
    private Int32? dataColorColumnId;
    private Int32? dataOrderColumnId;
    /// <summary>
    /// roundOff, fromStart and showPercent all start false.
    /// </summary>
    private bool roundOff;
    /// <summary>
    /// startMove and maxColumnCount are plain ints that start at 0, and their setters accept
    /// negative numbers as well.
    /// </summary>
    private int startMove;
    private bool fromStart;
    private int maxColumnCount;
    private bool showPercent;
    /// <summary>
    /// Nullable, unlike MaxColumnCount, so null here stays distinct from a width of 0.
    /// </summary>
    private Int32? width;
    private DataFilter filter;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPCircle.
    /// </summary>
    public WPCircle() : base() { }

    #endregion //Constructors

    #region - Properties -

    public Int32? ClassDefId
    {
      get { return this.classDefId; }
      set { this.classDefId = value; }
    }
    public Int32? QueryId
    {
      get { return this.queryId; }
      set { this.queryId = value; }
    }
    public string DataTitle
    {
      get { return this.dataTitle; }
      set { this.dataTitle = value; }
    }
    public string DataDescription
    {
      get { return this.dataDescription; }
      set { this.dataDescription = value; }
    }
    public Int32? DataValue
    {
      get { return this.dataValue; }
      set { this.dataValue = value; }
    }
    public Int32? Color
    {
      get { return this.color; }
      set { this.color = value; }
    }
    public Int32? DataTitleColumnId
    {
      get { return this.dataTitleColumnId; }
      set { this.dataTitleColumnId = value;}
    }
    public Int32? DataDescriptionColumnId
    {
      get { return this.dataDescriptionColumnId; }
      set { this.dataDescriptionColumnId = value; }
    }
    public Int32? DataValueColumnId
    {
      get { return this.dataValueColumnId; }
      set { this.dataValueColumnId = value; }
    }
    public Int32? DataColorColumnId
    {
      get { return this.dataColorColumnId; }
      set { this.dataColorColumnId = value; }
    }
    public Int32? DataOrderColumnId
    {
      get { return this.dataOrderColumnId; }
      set { this.dataOrderColumnId = value; }
    }
    public bool RoundOff
    {
      get { return this.roundOff; }
      set { this.roundOff = value; }
    }
    public int StartMove
    {
      get { return this.startMove; }
      set { this.startMove = value; }
    }
    public bool FromStart
    {
      get { return this.fromStart; }
      set { this.fromStart = value; }
    }
    public int MaxColumnCount
    {
      get { return this.maxColumnCount; }
      set { this.maxColumnCount = value; }
    }
    public bool ShowPercent
    {
      get { return this.showPercent; }
      set { this.showPercent = value; }
    }
    public Int32? Width
    {
      get { return this.width; }
      set { this.width = value; }
    }
    public DataFilter Filter
    {
      get { return this.filter; }
      set { this.filter = value; }
    }
    /// <summary>
    /// True only when both ClassDefId and QueryId are null. For example, both null gives true,
    /// ClassDefId = 4 with QueryId null gives false, and QueryId = 9 alone also gives false.
    /// </summary>
    public bool IsOneValue
    {
      get { return !this.ClassDefId.HasValue && !this.QueryId.HasValue;  }
    }

    #endregion //Properties
  }
}
