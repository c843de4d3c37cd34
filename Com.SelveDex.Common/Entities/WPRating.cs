/*
 * Stores WPRating settings as six nullable integer ids, split by regions into five under Saving
 * and one under Display. Each id is read and written through a plain get/set property with no
 * validation, and every id starts null. The class relates none of the ids to one another. For
 * example, RatingColumnId may be set while ClassDefId stays null.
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
  /// Defines WPRating.
  /// </summary>
  public sealed class WPRating : WPBase
  {
    #region - Members -

    #region Saving

    private Int32? classDefId;
    private Int32? parentClassDefId;
    private Int32? ratingColumnId;
    private Int32? userColumnId;
    private Int32? parentColumnClassDefId;

    #endregion

    #region Display

    /// <summary>
    /// The only member in the Display region. It is independent of RatingColumnId and may hold a
    /// different id or none.
    /// </summary>
    private Int32? resultRatingColumnId;

    #endregion

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPRating.
    /// </summary>
    public WPRating() : base() { }

    #endregion //Constructors

    #region - Properties -

    #region Saving

    public Int32? ClassDefId
    {
      get { return this.classDefId; }
      set { this.classDefId = value; }
    }
    public Int32? ParentClassDefId
    {
      get { return this.parentClassDefId; }
      set { this.parentClassDefId = value; }
    }
    public Int32? RatingColumnId
    {
      get { return this.ratingColumnId; }
      set { this.ratingColumnId = value; }
    }
    public Int32? UserColumnId
    {
      get { return this.userColumnId; }
      set { this.userColumnId = value; }
    }
    public Int32? ParentColumnClassDefId
    {
      get { return this.parentColumnClassDefId; }
      set { this.parentColumnClassDefId = value; }
    }

    #endregion

    #region Display

    public Int32? ResultRatingColumnId
    {
      get { return this.resultRatingColumnId; }
      set { this.resultRatingColumnId = value; }
    }

    #endregion

    #endregion //Properties
  }
}
