namespace Com.SelveDex.Common.Controls.UIs {
	using System;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Html part of count down
	/// </summary>
	public sealed class UICountDown : Control {
    #region [ Properties ]
    private String title;
    /// <summary>
    /// Gets or sets title of count down
    /// </summary>
    public String Title {
      get { return this.title; }
      set { this.title = value; }
    }
    private String description;
    /// <summary>
    /// Gets or sets description of count down
    /// </summary>
    public String Description {
      get { return this.description; }
      set { this.description = value; }
    }
    private Nullable<DateTime> date;
    /// <summary>
    /// Gets or sets date of count down
    /// </summary>
    public Nullable<DateTime> Date {
      get { return this.date; }
      set { this.date = value; }
    }
    private bool ascending;
    /// <summary>
    /// Gets or sets direction of count down
    /// </summary>
    public bool Ascending {
      get { return this.ascending; }
      set { this.ascending = value; }
    }

    private UICountDownShowType showType;
    /// <summary>
    /// Gets or sets what will be shown in count down
    /// </summary>
    public UICountDownShowType ShowType {
      get { return this.showType; }
      set { this.showType = value; }
    }

    #endregion [ Properties ]

    #region [ Variables ]
    /// <summary>
    /// The counter is static, so it is shared by every instance in the application domain. Numbers
    /// keep growing across requests rather than restarting per page.
    /// </summary>
    private static Int32 uiNo;
    #endregion [ Variables ]

    #region [ Constructors ]
    static UICountDown() {
      UICountDown.uiNo = 0;
    }

    /// <summary>
    /// Creates default instance of UICountDown
    /// </summary>
    public UICountDown() {
    }
    /// <summary>
    /// Creates default instance of UICountDown
    /// </summary>
    /// <param name="title">Gets or sets title of count down</param>
    /// <param name="description">Gets or sets description of count down</param>
    /// <param name="date">Gets or sets date of count down</param>
    /// <param name="ascending">Gets or sets direction of count down</param>
    /// <param name="showType">Gets or sets what will be shown in count down</param>
    public UICountDown(string title, string description, Nullable<DateTime> date, bool ascending, UICountDownShowType showType) {
      this.Title = title;
      this.Description = description;
      this.Date = date;
      this.Ascending = ascending;
      this.ShowType = showType;
    }
    #endregion [ Constructors ]

    #region [ Methods ]
    /// <summary>
    /// Renders nothing and registers no scripts when Date is null.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      if (this.date != null) {
        String asc = this.ascending ? "true" : "false";
        // A full date and time uses 6. A date only or a time only uses 3. The value is passed as
        // id*60, so 360 or 180.
        Int32 id = 6;
        // The default format covers date and time. The branches below narrow it to date only or
        // time only.
        String format = "j.M.Y, H:i";
        if (this.ShowType == UICountDownShowType.Date) {
          format = "j.M.Y";
          id = 3;
        } else if (this.ShowType == UICountDownShowType.Time) {
          format = "H:i";
          id = 3;
        }
        String script = ResourceStrings3.GetString(-607900769);
        // The pre-increment gives the first rendered countdown 1 and each later one a new number.
        // The argument order must match the template's placeholders.
        this.Controls.Add(new LiteralControl(String.Format(script,++UICountDown.uiNo,this.Description,format,this.Date.Value.Year,this.Date.Value.Month,this.Date.Value.Day,asc,id*60,this.Title,this.Date.Value.Hour,this.Date.Value.Minute,this.Date.Value.Second)));
        // The keys differ, so all three includes are registered. Repeating a key on another
        // countdown is ignored, so each file is included once per page.
        this.Page.ClientScript.RegisterClientScriptInclude("countdown", ResourceStrings3.GetString(-607900984));
        this.Page.ClientScript.RegisterClientScriptInclude("countdown1", ResourceStrings3.GetString(-607901132));
        // The file name depends on the current short localization, formed as prefix + value +
        // ".js".
        this.Page.ClientScript.RegisterClientScriptInclude("countdown2", ResourceStrings3.GetString(-607901069) + AppObject.ActualShortLocalize + ".js");
      }
    }
    #endregion [ Methods ]
  }
}
