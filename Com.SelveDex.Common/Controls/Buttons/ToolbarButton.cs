/*
 * Wraps one link control in a styled span and re-raises the link's click as this control's Click
 * event. Child controls are built in OnInit through EnsureChildControls, and subclasses hook in
 * through CreateToolbarControl and CreateLinkControl. SetLink copies Text, ImageUrl,
 * AlternateText, NavigateUrl and OnClientClick onto the link when NavigateUrl or OnClientClick is
 * set, and again at pre-render. Protected helpers find the page's form, grid and data source,
 * sharing them per request through HttpContext.Current.Items.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.Buttons
{
  [ParseChildren(true, "Text")]
  public class ToolbarButton : Control
  {
    public event EventHandler Click;

    string _text;

    public string Text
    {
      get { return _text; }
      set { _text = value; }
    }

    string _alternateText;

    public string AlternateText
    {
      get { return _alternateText; }
      set { _alternateText = value; }
    }

    string _imageUrl;

    public string ImageUrl
    {
      get { return _imageUrl; }
      set { _imageUrl = value; }
    }

    private string OnClientClickString
    {
      set { _onClientClickString = value; }
      get { return _onClientClickString; }
    }

    private string _onClientClickString;
    private string _navigateUrl;

    /// <summary>
    /// The setter goes through SetLink, which calls EnsureChildControls. Setting this before Init
    /// therefore builds the children early, using whatever HaveSubmenu holds at that moment.
    /// </summary>
    public string OnClientClick
    {
      get 
      {
        return OnClientClickString;
      }
      set
      {
        OnClientClickString = value;
        SetLink();
      }
    }

    public string NavigateUrl
    {
      get 
      { 
        return _navigateUrl;
      }
      set
      {
        _navigateUrl = value;
        SetLink();
      }
    }

    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      EnsureChildControls();
    }

    /// <summary>
    /// HaveSubmenu picks the wrapper class, ddsplit or roundButtonWithInputClass; subclass controls
    /// land between the opening and closing literals.
    /// </summary>
    protected override void CreateChildControls()
    {
      base.CreateChildControls();

      if (HaveSubmenu)
      {
        Controls.Add(new Literal { Text = "<span class=\"ddsplit\">", EnableViewState = false });
      }
      else
      {
        Controls.Add(new Literal { Text = "<span class=\"roundButtonWithInputClass\">", EnableViewState = false });
      }
      CreateToolbarControl();
      Controls.Add(new Literal { Text = "</span>", EnableViewState = false });      
    }

    bool _haveSubmenu;
    protected bool HaveSubmenu
    { 
      get
      { 
        return _haveSubmenu; 
      }
      set 
      { 
        _haveSubmenu = value; 
      }
    }

    /// <summary>
    /// The link gets an ID only when this control has one, so ID save gives save_aHref. Only a
    /// LinkButton is wired to the Click event.
    /// </summary>
    protected virtual void CreateToolbarControl()
    {
      bool wasIdSeted = !String.IsNullOrEmpty(ID);

      _linkControl = CreateLinkControl();
      _linkControl.ToolTip = AlternateText;
     
      if (wasIdSeted)
      {
        _linkControl.ID = ID + "_aHref";
      }

      if (_linkControl is LinkButton)
      {
        ((LinkButton)_linkControl).Click += new EventHandler(_linkControl_Click);
      }
    
      Controls.Add(_linkControl);
    }

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      // Running SetLink again here picks up Text, ImageUrl or tooltip changes made after the last
      // NavigateUrl or OnClientClick assignment, such as in click handlers.
      SetLink();
    }

    protected virtual WebControl CreateLinkControl()
    {
      return new LinkButton();
    }

    protected void SetLink()
    {
      EnsureChildControls();
      if (_linkControl is LinkButton)
      {
        var link = (LinkButton) _linkControl;

        link.ToolTip = AlternateText;

        link.OnClientClick = OnClientClick;

        // The image tag comes first and Text follows it, so the icon sits to the left of the
        // label.
        link.Text = string.Format("<img src=\"{0}\" border=\"0\" alt=\"\" align=\"absmiddle\" />{1}", ImageUrl, Text);
      }
      else if (_linkControl is HyperLink)
      {
        var link = (HyperLink) _linkControl;

        link.ToolTip = AlternateText;

        link.NavigateUrl = NavigateUrl;

        link.Text = string.Format("<img src=\"{0}\" border=\"0\" alt=\"\" align=\"absmiddle\" />{1}", ImageUrl, Text);

        // The onclick attribute is written only when a script is set.
        if(!String.IsNullOrEmpty(OnClientClick))
          link.Attributes["onclick"] = OnClientClick;
      }
    }

    WebControl _linkControl;

    void _linkControl_Click(object sender, EventArgs e)
    {
      if (Click != null)
        Click(this, EventArgs.Empty);
    }


    #region Find form controls from context
    /// <summary>
    /// Each lookup caches its result per request under a fixed key, so every button shares the
    /// first control found. A null result is stored too, but the null check makes the next call
    /// search the page again.
    /// </summary>
    protected EntityObjectDataSource GetEntityObjectDataSource()
    {
      EntityObjectDataSource entityObjectDataSource = HttpContext.Current.Items["entityObjectDataSource"] as EntityObjectDataSource;

      if (entityObjectDataSource == null)
      {
        entityObjectDataSource = ControlHelper.FindControl<EntityObjectDataSource>(Page.Controls);
        HttpContext.Current.Items["entityObjectDataSource"] = entityObjectDataSource;
      }

      return entityObjectDataSource;
    }

    protected GridViewFce GetGrid()
    {
      GridViewFce grid = HttpContext.Current.Items["grid"] as GridViewFce;

      if (grid == null)
      {
        grid = ControlHelper.FindControl<GridViewFce>(Page.Controls);
        HttpContext.Current.Items["grid"] = grid;
      }

      return grid;
    }

    protected EntityForm GetEntityForm()
    {
      EntityForm entityForm = HttpContext.Current.Items["entityForm"] as EntityForm;

      if (entityForm == null)
      {
        entityForm = ControlHelper.FindControl<EntityForm>(Page.Controls);
        HttpContext.Current.Items["entityForm"] = entityForm;
      }

      return entityForm;
    }
    #endregion

    protected ISiteMaster SiteMaster
    {
      get
      {
        // Throws InvalidCastException when the master page does not implement ISiteMaster.
        return ((ISiteMaster)Page.Master); 
      }
    }

    protected InfoPanel InfoPanel
    {
      get
      {
        return SiteMaster.InfoPanel; 
      }
    }

    public string Css
    {
        // The getter needs the link control to exist already; unlike the setter, it does not call
        // EnsureChildControls.
        get { return _linkControl.CssClass; }
        set {
            EnsureChildControls();
            _linkControl.CssClass = value;
        }
    }

    public void SetLinkId(string id)
    {
        // Does nothing before the child controls exist. Otherwise the link renders with exactly
        // the given ID, through static client ID mode.
        if (_linkControl != null)
        {
            _linkControl.ID = id;
            _linkControl.ClientIDMode = ClientIDMode.Static;
        }
    }
  }
}
