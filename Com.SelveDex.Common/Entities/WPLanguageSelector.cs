namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPLanguageSelector.
  /// </summary>
  public sealed class WPLanguageSelector : WPBase
  {
    #region - Members -

    /// <summary>
    /// Languages is one string that is stored as given. Its format is not checked here.
    /// </summary>
    private string languages;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPLanguageSelector.
    /// </summary>
    public WPLanguageSelector() : base() { }

    #endregion //Constructors

    #region - Properties -

    public string Languages
    {
      get { return this.languages; }
      set { this.languages = value; }
    }

    #endregion //Properties
  }
}
