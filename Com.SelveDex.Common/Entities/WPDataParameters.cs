/*
 * Stores a list of integer ids for WPDataParameters. The field starts null, and the setter keeps
 * the caller's List reference, so later changes to that list show through the getter.
 */
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPDataParameters.
  /// </summary>
  public sealed class WPDataParameters : WPBase
  {
    #region - Members -

    private List<int> dataParameterIds;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPDataParameters.
    /// </summary>
    public WPDataParameters() : base() { }

    #endregion //Constructors

    #region - Properties -

    public List<int> DataParameterIds
    {
      get { return this.dataParameterIds; }
      set { this.dataParameterIds = value; }
    }

    #endregion //Properties
  }
}
