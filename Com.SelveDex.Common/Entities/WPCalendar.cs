/*
 * Stores seven settings for WPCalendar: two nullable ids, four nullable column ids and a
 * DataFilter reference. Each is kept behind a plain get/set property with no checks, and the class
 * adds no behaviour to WPBase beyond this storage.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPCalendar.
  /// </summary>
  public sealed class WPCalendar : WPBase
  {
    #region - Members -

    private Int32? classDefId;
    private Int32? queryId;
    /// <summary>
    /// Nullable&lt;Int32&gt; and Int32? name the same type, so these fields behave exactly like the
    /// two above them and also start as null.
    /// </summary>
    private Nullable<Int32> dateFromValueColumnClassDefId;
    private Nullable<Int32> dateToValueColumnClassDefId;
    private Nullable<Int32> descriptionColumnClassDefId;
    private Nullable<Int32> colorValueColumnClassDefId;
    private DataFilter filter;

    #endregion

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPCalendar.
    /// </summary>
    public WPCalendar()
      : base() { }

    #endregion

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
    /// <summary>
    /// These property names drop "Value" from their field names; for example,
    /// DateFromColumnClassDefId reads and writes dateFromValueColumnClassDefId. Search by the field
    /// name when tracing access inside this class.
    /// </summary>
    public Nullable<Int32> DateFromColumnClassDefId
    {
      get { return this.dateFromValueColumnClassDefId; }
      set { this.dateFromValueColumnClassDefId = value; }
    }
    public Nullable<Int32> DateToColumnClassDefId
    {
      get { return this.dateToValueColumnClassDefId; }
      set { this.dateToValueColumnClassDefId = value; }
    }
    public Nullable<Int32> DescriptionColumnClassDefId
    {
      get { return this.descriptionColumnClassDefId; }
      set { this.descriptionColumnClassDefId = value; }
    }
    public Nullable<Int32> ColorColumnClassDefId
    {
      get { return this.colorValueColumnClassDefId; }
      set { this.colorValueColumnClassDefId = value; }
    }
    public DataFilter Filter
    {
      get { return this.filter; }
      set { this.filter = value; }
    }
    #endregion //Properties
  }
}
