using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.Buttons
{
  /// <summary>
  /// Menu for picking how many grid rows to show (20, 50, 100, 150 or 200); the choice is saved per
  /// logged-in user.
  /// </summary>
  public class ShowRowButton : HyperLinkButton
  {
    public ShowRowButton()
    {
      ID = "showRows";
      HaveSubmenu = true;
      ImageUrl = "~/App_Design/icons/actionRowNumber.gif";
      AlternateText = LocalizedStrings.GetResourceText229();
      Text = AlternateText;
      NavigateUrl = "#";
      Css = "ddroundButtonStyle";
    }

    private ToolbarButton _showRows20Link;
    private ToolbarButton _showRows50Link;
    private ToolbarButton _showRows100Link;
    private ToolbarButton _showRows150Link;
    private ToolbarButton _showRows200Link;

    protected override void CreateToolbarControl()
    {
      base.CreateToolbarControl();

      Controls.Add(new LiteralControl("<span>"));
      // The stored value marks which option gets the checked image; a value outside the five
      // options leaves none checked.
      int activeRow = BusinessLayerRegistry.Instance.PersonSetting.GetShowRows(AppObject.LoginUserId);

      _showRows20Link = WriteShowRowOption(20, LocalizedStrings.GetResourceText230(), activeRow);
      _showRows50Link = WriteShowRowOption(50, LocalizedStrings.GetResourceText231(), activeRow);
      _showRows100Link = WriteShowRowOption(100, LocalizedStrings.GetResourceText232(), activeRow);
      _showRows150Link = WriteShowRowOption(150, LocalizedStrings.GetResourceText233(), activeRow);
      _showRows200Link = WriteShowRowOption(200, LocalizedStrings.GetResourceText234(), activeRow);

      Controls.Add(new LiteralControl("</span>"));
    }

    private ToolbarButton WriteShowRowOption(int value, string text, int activeValue)
    {
      ToolbarButton button = new ToolbarButton();
      // Option IDs "showRows20" and so on are what OnLoad reads back out of the posted "main"
      // field.
      button.ID = "showRows" + value;
      button.Text = text;
      SetButtonImage(button, value, activeValue);
      button.Click += new EventHandler(button_Click);
      button.AlternateText = text;

      Controls.Add(button);

      return button;
    }

    /// <summary>
    /// handler for the select row count - a Ajax postback - dummy only
    /// on the Page.Load the values inside the Postback form are processed
    /// </summary>
    protected void button_Click(object sender, EventArgs e)
    {      
    }

    /// <summary>
    /// if there was postback - Page.Load - the values are processed
    /// and the ShowRow value is saved to the database
    /// then redraw the images to that other image is visible
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      // The selection arrives in a raw form field rather than through the click handler, so it is
      // parsed here during Load.
      string formText = Page.Request.Form["main"];

      if (!String.IsNullOrEmpty(formText))
      {
        int pos = formText.IndexOf("__EVENTTARGET");
        if (pos > -1)
        {
          // The number is read from just after "__EVENTTARGET" up to the last 3 characters; a
          // differently shaped posted value makes Int32.Parse throw.
          string sender = formText.Substring(pos + 13, formText.Length - pos - 13 - 3);

          if (!String.IsNullOrEmpty(sender))
          {
            int newShowRow = Int32.Parse(sender);

            // save it
            BusinessLayerRegistry.Instance.PersonSetting.SaveShowRows(AppObject.LoginUserId.Value, newShowRow);

            // set img
            SetButtonImage(_showRows20Link, 20, newShowRow);
            // Images are reset after saving because CreateToolbarControl already set them from the
            // old stored value.
            SetButtonImage(_showRows50Link, 50, newShowRow);
            SetButtonImage(_showRows100Link, 100, newShowRow);
            SetButtonImage(_showRows150Link, 150, newShowRow);
            SetButtonImage(_showRows200Link, 200, newShowRow);
          }
        }
      }

      base.OnLoad(e);
    }

    private void SetButtonImage(ToolbarButton button, int optionValue, int activeValue)
    {
      if (optionValue == activeValue)
      {
        button.ImageUrl = "~/App_Design/icons/actionRowNumberCB.gif";
      }
      else
      {
        button.ImageUrl = "~/App_Design/icons/actionRowNumberCBU.gif";
      }
    }
  }
}
