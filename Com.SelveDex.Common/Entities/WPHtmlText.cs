using System.Web.UI.WebControls.WebParts;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPHtmlText.
  /// </summary>
  public sealed class WPHtmlText : WPBase
  {
    #region - Members -

    private string text;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPHtmlText.
    /// </summary>
    public WPHtmlText() : base() { }

    #endregion //Constructors

    #region - Properties -

    /// <summary>
    /// Text is stored and returned unchanged. Nothing here encodes or checks it.
    /// </summary>
    public string Text
    {
      get { return this.text; }
      set { this.text = value; }
    }

    #endregion //Properties
  }
}
