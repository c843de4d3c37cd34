namespace Com.SelveDex.Common.Controls.UIs {
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// HTML part of jquery ui circle. More specification: http://plugins.jquery.com/project/circulerating
	/// </summary>
	public sealed class UICircle : Control {
    #region [ Properties ]
    private string title;
    /// <summary>
    /// Gets or sets title of circle
    /// </summary>
    public string Title {
      get { return this.title; }
      set { this.title = value; }
    }
    private string description;
    /// <summary>
    /// Gets or sets descrioption that will be shown above the circle
    /// </summary>
    public string Description {
      get { return this.description; }
      set { this.description = value; }
    }
    private Nullable<Int32> value;
    /// <summary>
    /// Gets or sets value (at most. What precent will circle show)
    /// </summary>
    public Nullable<Int32> Value {
      get { return this.value; }
      set { this.value = value; }
    }
    private bool roundOff;
    /// <summary>
    /// Gets or sets whether or not to round off number. Either to round off or decimal value
    /// </summary>
    public bool RoundOff {
      get { return this.roundOff; }
      set { this.roundOff = value; }
    }
    private bool fromStart;
    /// <summary>
    /// Gets or sets whether to start circle from 0 or not. If not, the leaving circle will be shown.
    /// </summary>
    public bool FromStart {
      get { return this.fromStart; }
      set { this.fromStart = value; }
    }
    private Nullable<Int32> colorWP;
    /// <summary>
    /// Gets or sets background color for the value path
    /// </summary>
    public Nullable<Int32> ColorWP {
      get { return this.colorWP; }
      set { this.colorWP = value; }
    }
    private Nullable<Int32> startMove;
    /// <summary>
    /// Gets or sets where to start counting circle. Set in angle. (0 - fo rthre'o clock)
    /// </summary>
    public Nullable<Int32> StartMove {
      get { return this.startMove; }
      set { this.startMove = value; }
    }
    private bool showPercent;
    /// <summary>
    /// Gets or sets where to show precent on circle. May be show 5% instead oe 5
    /// </summary>
    public bool ShowPercent {
      get { return this.showPercent; }
      set { this.showPercent = value; }
    }
    private Nullable<Int32> width;
    /// <summary>
    /// Gets or sets width and height of circle.
    /// </summary>
    public Nullable<Int32> Width {
      get { return this.width; }
      set { this.width = value; }
    }
    private Nullable<Int32> colorDr;
    /// <summary>
    /// Gets or sets color of leaving path (Could have the other color value from colorWP).
    /// </summary>
    public Nullable<Int32> ColorDr {
      get { return this.colorDr; }
      set { this.colorDr = value; }
    }

    #endregion [ Properties ]

    #region [ Construstors ]

    /// <summary>
    /// Creates default instance of UICircle
    /// </summary>
    public UICircle() {
    }
    /// <summary>
    /// Creates default instance of UICircle
    /// </summary>
    /// <param name="title">Gets or sets title of circle</param>
    /// <param name="description">Gets or sets descrioption that will be shown above the circle</param>
    /// <param name="value">Gets or sets value (at most. What precent will circle show)</param>
    /// <param name="roundOff">Gets or sets whether or not to round off number. Either to round off or decimal value</param>
    /// <param name="fromStart">Gets or sets whether to start circle from 0 or not. If not, the leaving circle will be shown.</param>
    /// <param name="colorWP">Gets or sets background color for the value path</param>
    /// <param name="startMove">Gets or sets where to start counting circle. Set in angle. (0 - fo rthre'o clock)</param>
    /// <param name="showPercent">Gets or sets where to show precent on circle. May be show 5% instead oe 5</param>
    /// <param name="width">Gets or sets width and height of circle.</param>
    /// <param name="colorDr">Gets or sets color of leaving path (Could have the other color value from colorWP).</param>
    public UICircle(string title, string description, Nullable<Int32> value,bool roundOff,bool fromStart,Nullable<Int32> colorWP,Nullable<Int32> startMove,bool showPercent,Nullable<Int32> width,Nullable<Int32> colorDr) {
      this.Title = title;
      this.Description = description;
      this.Value = value;
      this.RoundOff = roundOff;
      this.FromStart = fromStart;
      this.ColorWP = colorWP;
      this.StartMove = startMove;
      this.ShowPercent = showPercent;
      this.Width = width;
      this.ColorDr = colorDr;
    }
    #endregion [ Construstors ]

    /// <summary>
    /// Builds the circle markup and script from the properties. The argument order in the format
    /// call must match the numbered placeholders of the resource template.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
      base.OnPreRender(e);
      // A null Value is drawn as 0.
      Int32 v = this.Value??0;
      // The range always contains the value: 0..100 normally, widened on either side. For example,
      // 150 gives 0..150 and -20 gives -20..100.
      Int32 min = Math.Min(0, v);
      Int32 max = Math.Max(100, v);
      // Optional option fragments begin with a comma so they can be appended to an existing option
      // list. They are empty when the option is off.
      String round = this.RoundOff ? ",shrink: true" : string.Empty;
      String pos = this.FromStart ? string.Empty : ",startPosition: 0.75";
      String startMove = this.StartMove==null ? string.Empty :".radialProgress({startMove:" + this.StartMove.Value + "\"";
      // ColorDr takes precedence over ColorWP. Both end up in the same color_wp option, which is
      // left out when neither is set.
      Nullable<Int32> color = this.ColorDr ?? this.ColorWP;
      // The int is read as ARGB and written as #RRGGBB, dropping alpha. For example, 0x00FF0000
      // becomes "#FF0000".
      String colorWP = color != null ? ",color_wp: \"" + ColorTranslator.ToHtml(Color.FromArgb(color.Value)) + "\"" : string.Empty;
      // Width falls back to 100 when unset.
      this.Controls.Add(new LiteralControl(string.Format(ResourceStrings3.GetString(-607899743), this.Title, this.Description, v, round, pos, colorWP, startMove, this.ShowPercent ? "%" : string.Empty, (this.Width.HasValue ? this.Width.Value : 100), min, max)));
      // The type and the "JS_KNOB" key make ASP.NET emit this block once per page, however many
      // circles are on it.
      this.Page.ClientScript.RegisterClientScriptBlock(typeof(UICircle), "JS_KNOB", ResourceStrings3.GetString(-607899817), true);
    }
  }
}
