/*
 * Renders the button as a nested list of links built from Items, as one HTML literal, in place of
 * the base link control. DataBindMenu asks the subclass's FillItems for entries and rewrites the
 * literal each time EntityId is set and again at pre-render. The control is hidden while EntityId
 * is null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;

namespace Com.SelveDex.Common.Controls.Buttons
{
  [ParseChildren(true)]
  public class ToolbarListButton : ToolbarButton
  {
    public ToolbarListButton()
    {
      Items = new List<ImageItem>();
    }

    int? _entityId;

    /// <summary>
    /// The setter rebuilds the menu at once, and DataBindMenu writes into the literal that
    /// CreateToolbarControl creates, so set this only after child controls exist.
    /// </summary>
    public int? EntityId
    {
      get { return _entityId; }
      set 
      {
        _entityId = value;
        DataBindMenu();
      }
    }

    bool _showWide;

    public bool ShowWide
    {
      get { return _showWide; }
      set { _showWide = value; }
    }

    private List<ImageItem> _items;

    public List<ImageItem> Items
    {
      get { return _items; }
      private set { _items = value; }
    }

    protected virtual void FillItems()
    {

    }

    LiteralControl _popUpLinks;

    protected override void CreateToolbarControl()
    {
      // Replaces the base link, so SetLink finds no link control and Click is not raised for this
      // button.
      Controls.Add(_popUpLinks = new LiteralControl());      
    }

    protected override void OnPreRender(EventArgs e)
    {
      DataBindMenu();
    }

    /// <summary>
    /// build the html literal code for the popup menu
    /// </summary>
    private void DataBindMenu()
    {
      Visible = EntityId.HasValue;

      // With EntityId null, or with no items, the literal keeps whatever text it last had; the
      // null case is also hidden.
      if (EntityId != null)
      {
        FillItems();

        // if there are some items
        if (Items.Count > 0)
        {
          string entityId = EntityId.ToString();
          string popupMenu = ShowWide ? " class=\"widePopup\"" : string.Empty;
          StringBuilder literalBuilder = new StringBuilder();

          // Above 16 entries the list splits into two columns at Items.Count / 2; with 17 items
          // the first column holds items 0 to 7 and the second holds items 8 to 16.
          if (Items.Count > 16)
          {
            // teraz to bude dvojstlpcovy ... pretoze je to velmi velky
            int half = Items.Count / 2;

            // v prvom bude popup
            literalBuilder.AppendFormat("<li><a href=\"#\">{0}&nbsp;<img src=\"{2}\" width=\"10\" height=\"8\"/></a><ul id=\"nav{0}\"{3}><li><a href=\"#\"><img src=\"{2}\" /><span>{1}</span></a><ul><li>", entityId, this.Text, this.ImageUrl, popupMenu);

            for (int i = 0; i < Items.Count; i++)
            {
              if (i == half)
              {
                // oddel do dvoch
                literalBuilder.Append("</li></ul><ul><li>");
              }

              literalBuilder.AppendFormat("<a href=\"{0}\"><img src=\"{3}\" /><span>{1}</span></a>", Items[i].Url, Items[i].Text, entityId, Items[i].ImageUrl);
            }
            literalBuilder.Append("</li></ul></li></ul></li>");
          }
          else
          {
            literalBuilder.AppendFormat("<li><a href=\"#\">{0}&nbsp;<img src=\"{2}\" width=\"10\" height=\"8\"/></a><ul id=\"nav{0}\"{3}><li><a href=\"#\"><img src=\"{2}\" /><span>{1}</span></a><ul>", entityId, this.Text, this.ImageUrl, popupMenu);

            for (int i = 0; i < Items.Count; i++)
            {
              literalBuilder.AppendFormat("<a href=\"{0}\"><img src=\"{3}\" /><span>{1}</span></a>", Items[i].Url, Items[i].Text, entityId, Items[i].ImageUrl);
            }

            literalBuilder.Append("</ul></li></ul></li>");
          }

          _popUpLinks.Text = literalBuilder.ToString();
        }
      }
    }
  }
}
