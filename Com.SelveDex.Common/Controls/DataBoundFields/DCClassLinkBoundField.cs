/*
 * Renders link-typed column values, pointing to data rows or to persons, as HTML for grids.
 * GetValue calls it with the column's ViewState settings, and other callers can use the static
 * GetDataString with their own arguments. GetDataString first splits on multi-select: a list is
 * joined item by item, while a single value is rendered once. In both cases isPerson chooses
 * between the row's person data and its class-link data. Each display text is HTML-encoded with CR
 * replaced by a non-breaking space, then written plain, in a span or as a detail link, with a
 * state class for deleted items.
 */
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCClassLinkBoundField : DataBoundFieldBase
  {
    public DCClassLinkBoundField()
      : base()
    {
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      // Every display option is read from ViewState here; the bound item must be a DataRow or the
      // cast throws.
      return GetDataString(row, MultiSelect, IsPerson, ColumnId, ShowLinkInGrid, LinkInGridIsClickable, ForeingClassDefId, ClassLinkWithoutHtml, RedirectContentPageId, RedirectUrlIdName, NavigateBackUrl);
    }

    public static string GetDataString(DataRow row, bool multiSelect, bool isPerson, int columnId, ClassLinkShowLinkInGridType showLinkInGrid, bool linkInGridIsClickable, int? foreingClassDefId, bool classLinkWithoutHtml, int? redirectContentPageId, string redirectUrlIdName, string navigateBackUrl)
    {
      int? linkState;
      string dataItem;
      string stateStyle;

      if (multiSelect)
      {
        // Clickable items use an empty separator text and non-clickable ones use
        // ConstantsHtmlData.Off. Items are joined by that text when ShowLinkInGrid is NewLine and
        // by ConstantsHtmlData.Br otherwise. Only layouts other than NewLine get the
        // HistoricalData class.
        string separator = linkInGridIsClickable ? string.Empty : ConstantsHtmlData.Off;
        string itemSeparator = showLinkInGrid == ClassLinkShowLinkInGridType.NewLine ? separator : ConstantsHtmlData.Br;
        string stateStyleClass = showLinkInGrid == ClassLinkShowLinkInGridType.NewLine ? string.Empty : ConstantsCss.HistoricalData;

        if (isPerson)
        {
          PersonInfoList list = row.GetMultiPerson(columnId);
          if (list != null && list.Count > 0)
          {
            StringBuilder sbAllItems = new StringBuilder();

            for (int indexEnum = 0; indexEnum < list.Count; indexEnum++)
            {
              PersonInfo linkItem = list[indexEnum];

              // Without HTML, names are only encoded and joined by Br, with no state class, span
              // or link.
              if (classLinkWithoutHtml)
              {
                if (indexEnum > 0)
                  sbAllItems.Append(ConstantsHtmlData.Br);
                sbAllItems.Append(HttpUtility.HtmlEncode(linkItem.DisplayName));
              }
              else
              {
                // The class is the layout class plus a space and the Deleted state for deleted
                // persons. When both parts are empty, no class attribute is written at all.
                stateStyle = stateStyleClass + (linkItem.State == DataRowState.Deleted ? ConstantsCss.Space + DataRowState.Deleted : string.Empty);
                stateStyle = string.IsNullOrEmpty(stateStyle) ? string.Empty : ConstantsHtmlData.ClassAttributeBegin + stateStyle + ConstantsHtmlData.Div2End;

                // Checking the builder length keeps the separator off the first item.
                if (sbAllItems.Length > 0)
                  sbAllItems.Append(itemSeparator);
                dataItem = HttpUtility.HtmlEncode(linkItem.DisplayName);
                if (!string.IsNullOrEmpty(dataItem))
                  dataItem = dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp);

                // Clickable persons link to their detail page with the back URL; the others are
                // wrapped in a span carrying the same class.
                if (linkInGridIsClickable)
                {
                  sbAllItems.Append(string.Format(ConstantsHtmlData.HrefDetailOkWithClass, linkItem.Id, dataItem, stateStyle, navigateBackUrl));
                }
                else
                {
                  sbAllItems.Append(string.Format(ConstantsHtmlData.SpanData, stateStyle, dataItem));
                }
              }
            }
            return sbAllItems.ToString();
          }
        }
        else
        {
          EntityInfoList<EntityInfo> destination = row.GetMultiClassLink(columnId);
          if (destination != null && destination.Count > 0)
          {
            StringBuilder sbAllItems = new StringBuilder();

            for (int indexEnum = 0; indexEnum < destination.Count; indexEnum++)
            {
              EntityInfo linkItem = destination[indexEnum];

              if (classLinkWithoutHtml)
              {
                if (indexEnum > 0)
                  sbAllItems.Append(ConstantsHtmlData.Br);
                sbAllItems.Append(HttpUtility.HtmlEncode(linkItem.DisplayName));
              }
              else
              {
                // A missing state is treated as 0 before the Deleted comparison.
                linkState = linkItem.State ?? 0;
                stateStyle = stateStyleClass + (linkState == DataRowState.Deleted ? ConstantsCss.Space + linkState : string.Empty);
                stateStyle = string.IsNullOrEmpty(stateStyle) ? string.Empty : ConstantsHtmlData.ClassAttributeBegin + stateStyle + ConstantsHtmlData.Div2End;

                if (sbAllItems.Length > 0)
                  sbAllItems.Append(itemSeparator);
                dataItem = HttpUtility.HtmlEncode(linkItem.DisplayName);
                if (!string.IsNullOrEmpty(dataItem))
                  dataItem = dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp);

                if (linkInGridIsClickable)
                {
                  // A configured redirect page takes precedence, and the link then passes the item
                  // id under redirectUrlIdName. Otherwise the link targets the detail of
                  // foreingClassDefId, which must have a value here or .Value throws.
                  if (redirectContentPageId.HasValue)
                    sbAllItems.Append(string.Format(ConstantsHtmlData.HrefDetailOkWithOwnUrlIdName, linkItem.Id, dataItem, redirectUrlIdName, stateStyle, redirectContentPageId, navigateBackUrl));
                  else
                    sbAllItems.Append(string.Format(ConstantsHtmlData.HrefDetailOkWithClassDefId, linkItem.Id, dataItem, foreingClassDefId.Value, stateStyle, navigateBackUrl));
                }
                else
                {
                  sbAllItems.Append(string.Format(ConstantsHtmlData.SpanData, stateStyle, dataItem));
                }
              }
            }
            return sbAllItems.ToString();
          }
        }
        // Reached for a null or empty list, so multi-select cells without items stay empty.
        return string.Empty;
      }

      // Single-value mode: one person or one class link, keyed by the same columnId.
      if (isPerson)
      {
        PersonInfo linkItem = row.GetPerson(columnId);
        if (linkItem != null)
        {
          if (classLinkWithoutHtml)
            return HttpUtility.HtmlEncode(linkItem.DisplayName);

          // Only a deleted person gets a state class, built from ClassHistoricalDataData and the
          // state value.
          stateStyle = linkItem.State != null && linkItem.State == DataRowState.Deleted ? ConstantsHtmlData.ClassHistoricalDataData + linkItem.State.Value + ConstantsHtmlData.Div2End : string.Empty;
          dataItem = HttpUtility.HtmlEncode(linkItem.DisplayName);

          if (linkInGridIsClickable && linkItem != null)
            return string.Format(ConstantsHtmlData.HrefDetailOkWithClass, linkItem.Id, dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp), stateStyle, navigateBackUrl);

          // For non-clickable persons, the text stands alone when no state class applies;
          // otherwise it is wrapped in span and div markup that carries the class.
          if (string.IsNullOrEmpty(stateStyle))
            return dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp);
          else
            return ConstantsHtmlData.SpanClassStateTxtBegin + stateStyle + ConstantsHtmlData.Div2EndTxt + dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp) + ConstantsHtmlData.DivSpanEnd;
        }
      }
      else
      {
        // The link id decides whether anything is shown. The text comes from GetClassLinkAsString
        // and the state from GetClassLinkState.
        int? linkId = row.GetClassLink(columnId);
        if (linkId.HasValue)
        {
          if (classLinkWithoutHtml)
            return HttpUtility.HtmlEncode(row.GetClassLinkAsString(columnId));

          linkState = row.GetClassLinkState(columnId);
          stateStyle = linkState.HasValue && linkState.Value == DataRowState.Deleted ? ConstantsHtmlData.ClassHistoricalDataData + linkState + ConstantsHtmlData.Div2End : string.Empty;
          dataItem = HttpUtility.HtmlEncode(row.GetClassLinkAsString(columnId));

          if (!string.IsNullOrEmpty(dataItem))
            dataItem = dataItem.Replace(ConstantsHtmlData.CR, ConstantsHtmlData.Nbsp);

          // Link choice follows the same rule as in multi-select: the redirect page first,
          // otherwise foreingClassDefId, which must then be set.
          if (linkInGridIsClickable)
          {
            if (redirectContentPageId.HasValue)
              return string.Format(ConstantsHtmlData.HrefDetailOkWithOwnUrlIdName, linkId.Value, dataItem, redirectUrlIdName, stateStyle, redirectContentPageId, navigateBackUrl);
            else
              return string.Format(ConstantsHtmlData.HrefDetailOkWithClassDefId, linkId.Value, dataItem, foreingClassDefId.Value, stateStyle, navigateBackUrl);
          }

          // Non-clickable links are formatted with a resource template that takes the text and the
          // state class.
          return string.Format(ResourceStrings3.GetString(-607853540), dataItem, stateStyle);

        }
      }
      // Also returned when the single person or link is missing.
      return string.Empty;
    }

    /// <summary>
    /// Zda vracime informace o OSOBE
    /// </summary>
    public bool IsPerson
    {
      // Returns false when never set.
      get
      {
        object obj = ViewState["IsPerson"];
        return obj == null ? false : (bool)obj;
      }
      set { ViewState["IsPerson"] = value; }
    }

    /// <summary>
    /// Zda Propeta je MULTISELECT
    /// </summary>
    public bool MultiSelect
    {
      // Returns false when never set. Setting it also sets HtmlEncode to the opposite value, while
      // the three setters below always turn HtmlEncode off. Whichever of them is assigned last
      // decides the flag: MultiSelect=false set after LinkInGridIsClickable=true leaves encoding
      // on.
      get
      {
        object obj = ViewState["MultiSelect"];
        return obj == null ? false : (bool)obj;
      }
      set
      {
        ViewState["MultiSelect"] = value;
        HtmlEncode = !value;
      }
    }

    public ClassLinkShowLinkInGridType ShowLinkInGrid
    {
      get
      {
        object obj = ViewState["ShowLinkInGrid"];
        // Returns NewLine when never set.
        return obj == null ? ClassLinkShowLinkInGridType.NewLine : (ClassLinkShowLinkInGridType)obj;
      }
      set
      {
        ViewState["ShowLinkInGrid"] = value;
        SetHtmlEncode();
      }
    }

    public bool ClassLinkWithoutHtml
    {
      get
      {
        object obj = ViewState["ClassLinkWithoutHtml"];
        return obj == null ? false : (bool)obj;
      }
      set
      {
        ViewState["ClassLinkWithoutHtml"] = value;
        SetHtmlEncode();
      }
    }

    public bool LinkInGridIsClickable
    {
      get
      {
        object obj = ViewState["LinkInGridIsClickable"];
        return obj == null ? false : (bool)obj;
      }
      set
      {
        ViewState["LinkInGridIsClickable"] = value;
        SetHtmlEncode();
      }
    }

    /// <summary>
    /// Filtr classDef
    /// </summary>
    public int? ForeingClassDefId
    {
      get
      {
        object obj = ViewState["ForeingClassDefId"];
        // Returns null when never set. It is needed for clickable links whenever
        // RedirectContentPageId is empty.
        return obj == null ? (int?)null : (int?)obj;
      }
      set { ViewState["ForeingClassDefId"] = value; }
    }

    /// <summary>
    /// Stranka na kterou se bude jit
    /// </summary>
    public int? RedirectContentPageId
    {
      get { return ViewState["RedirectContentPageId"] as int?; }
      set { ViewState["RedirectContentPageId"] = value; }
    }

    /// <summary>
    /// Nazev URL parametru na strance definovane v RedirectContentPageId.
    /// </summary>
    public string RedirectUrlIdName
    {
      get { return ViewState["RedirectUrlIdName"] as string; }
      set { ViewState["RedirectUrlIdName"] = value; }
    }

    /// <summary>
    /// Passed into every detail link as the back URL.
    /// </summary>
    public string NavigateBackUrl
    {
      get { return ViewState["NavigateBackUrl"] as string; }
      set { ViewState["NavigateBackUrl"] = value; }
    }

    /// <summary>
    /// Called by the display-option setters; its only effect is to switch HtmlEncode off.
    /// </summary>
    void SetHtmlEncode()
    {
      HtmlEncode = false;
    }
  }
}
