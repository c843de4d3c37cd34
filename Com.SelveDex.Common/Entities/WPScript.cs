/*
 * Stores six strings for WPScript: script text, script events, a style URL, inline style, a
 * JavaScript URL and inline JavaScript. Each is kept exactly as set, with no parsing or
 * validation. Nothing here requires a URL field or its matching inline field to be empty when the
 * other is filled, so both may hold values at once.
 */
using System.Web.UI.WebControls.WebParts;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPScript.
  /// </summary>
  public sealed class WPScript : WPBase
  {
    #region - Members -

    private string script;
    private string scriptEvents;
    private string styleUrl;
    private string style;
    private string javaScriptUrl;
    private string javaScript;

    #endregion

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPScript.
    /// </summary>
    public WPScript() : base() { }

    #endregion

    #region - Properties -

    public string Script
    {
      get { return this.script; }
      set { this.script = value; }
    }
    public string ScriptEvents
    {
      get { return this.scriptEvents; }
      set { this.scriptEvents = value; }
    }
    public string StyleUrl
    {
      get { return this.styleUrl; }
      set { this.styleUrl = value; }
    }
    public string Style
    {
      get { return this.style; }
      set { this.style = value; }
    }
    public string JavaScriptUrl
    {
      get { return this.javaScriptUrl; }
      set { this.javaScriptUrl = value; }
    }
    public string JavaScript
    {
      get { return this.javaScript; }
      set { this.javaScript = value; }
    }

    #endregion //Properties
  }
}
