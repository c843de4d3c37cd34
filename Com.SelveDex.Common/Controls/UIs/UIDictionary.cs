/*
 * Renders data rows as an HTML list of links with optional descriptions, which a client tree
 * script makes collapsible. SetData does all the work at once: it picks each row's link, builds
 * the list markup, adds it as a literal child control and registers the startup script and the
 * tree include. Each call adds another literal, so it is meant to be called once per control while
 * the Page is available.
 */
namespace Com.SelveDex.Common.Controls.UIs {
	using System;
	using System.Text;
	using Com.SelveDex.Common.BusinessLayers;
	using Com.SelveDex.Common.Entities;
	using Com.SelveDex.Common.Extensions;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Represents html control for browsing dictionary
	/// </summary>
	public sealed class UIDictionary : Control {
    #region [ Constructors ]

    /// <summary>
    /// Creates default instance of an UIDictionary
    /// </summary>
    public UIDictionary() {

    }

    /// <summary>
    /// Sets data for dictionary
    /// </summary>
    /// <param name="urlColumnClassDefId">Gets or sets column class def id of hext url</param>
    /// <param name="descriptionColumnClassDefId">Gets or sets description column class def id, column class def id that represents description (that will be shown as tooltip)</param>
    /// <param name="clickableTitle">Gets or sets indicator whether title is clickable or not</param>
    /// <param name="hideDescription">Gets or sets hide or show description part</param>
    public void SetData(DataRowList drList, Nullable<Int32> urlColumnClassDefId, Nullable<Int32> descriptionColumnClassDefId,bool clickableTitle,bool hideDescription) {
      // A null or empty list renders nothing and registers no scripts.
      if (drList != null && drList.Count > 0) {
        // The default link pattern uses the first row's parent id and is later formatted with each
        // row's own id.
        String urlPattern = ResourceStrings3.GetString(-607869741) + drList[0].ParentId + ResourceStrings3.GetString(-607901273);
        Boolean descriptionUse = descriptionColumnClassDefId.HasValue;
        String descriptionPre = String.Empty;
        String descriptionPost = String.Empty;
        DataRow dr;
        String firstChar = String.Empty;
        String value;
        String target;
        String url;
        // descriptionPre is a format string filled when each row is written: title, url,
        // description with its prefix, click handler, then target.
        if (hideDescription) {
          descriptionPre = ResourceStrings3.GetString(-607901262);
        } else {
          descriptionPre = ResourceStrings3.GetString(-607901400);
          descriptionPost = "<br />";
        }
        ColumnClassDef urlCCD = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(urlColumnClassDefId);
        String myHyperId;
        String script;
        firstChar = String.Empty;
        // With non-clickable titles every href stays "#" and this handler cancels the click.
        String hrefPrefix = clickableTitle ? String.Empty : "onclick=\"return false;\"";
        myHyperId = ResourceStrings3.GetString(-607901344) + ID;
        StringBuilder sb = new StringBuilder(5000);
        sb.AppendFormat("<ul id=\"{0}\" class=\"UIDictionary\">", myHyperId);
        for (Int32 i = 0; i < drList.Count; i++) {
          dr = drList[i];
          // Rows without a short description are skipped entirely, including for the
          // first-character marker.
          if (!String.IsNullOrEmpty(dr.ShortDescription)) {
            url = @"#";
            target = String.Empty;
            if (clickableTitle) {
              // With a url column, an empty value keeps "#", a UseAsLink column builds the url
              // from its link template with the value put into {0}, and any other column uses the
              // raw value; without a url column the default pattern is used.
              if (urlColumnClassDefId.HasValue) {
                value = dr.GetText(urlColumnClassDefId.Value);
                if (!String.IsNullOrEmpty(value)) {
                  if (urlCCD.UseAsLink) {
                    url = BusinessLayerRegistry.Instance.DataRow.EvaluateLinkUrl(urlCCD, dr);
                    url = String.Format(url, value);
                    if (!String.IsNullOrEmpty(urlCCD.LinkTarget)) {
                      target = " target=\"" + HttpUtility.HtmlAttributeEncode(urlCCD.LinkTarget) + "\"";
                    }
                  } else {
                    url = value;
                  }
                }
              } else {
                url = String.Format(urlPattern, dr.Id);
              }
            }
            // Every url, whatever its source, goes through LinkHref before it is written into the
            // href.
            url = UIDictionary.LinkHref(url);
            if (descriptionUse) {
              sb.AppendFormat(descriptionPre,HttpUtility.HtmlEncode(dr.ShortDescription),url,descriptionPost + HttpUtility.HtmlEncode(dr.GetText(descriptionColumnClassDefId.Value)),hrefPrefix,target);
            } else {
              sb.AppendFormat(@"<li><a href=""{1}"" {2} {3}>{0}</a></li>",HttpUtility.HtmlEncode(dr.ShortDescription),url,hrefPrefix,target);
            }
            // Only the first row whose trimmed title starts with a letter or digit sets the
            // marker; a character found in the resource set is shown as "num".
            if (firstChar.Length == 0 && !String.IsNullOrWhiteSpace(dr.ShortDescription)) {
              Char c = dr.ShortDescription.Trim()[0];
              if (Char.IsLetterOrDigit(c)) {
                firstChar = c.ToString();
                if (ResourceStrings3.GetString(-607901444).IndexOf(firstChar[0]) >= 0) {
                  firstChar = "num";
                }
              }
            }
          }
        }
        sb.Append(@"</ul><div class=""UIDictionary_Clear""></div>");
        this.Controls.Add(new LiteralControl(sb.ToString()));
        if (firstChar.Length > 0) {
          firstChar = @"&nbsp; (<i>" + firstChar + @"</i>)";
        }
        // The marker goes into the first list item, which is also made bold; the key depends on
        // the element id, so each dictionary gets its own script.
        script = "(function ($) { $('#" + myHyperId + "').treeview({  persist: 'location',  collapsed: true,unique: true}); })(jQuery);$(function(){$('#" + myHyperId + " li:first').css({'font-weight':'bold'}).html('<div class=\"UIDictionaryFirstChar\">" + firstChar + ResourceStrings3.GetString(-607901848);
        this.Page.ClientScript.RegisterStartupScript(typeof(UIDictionary),"UIManuStartup" + myHyperId,script,true);
        this.Page.ClientScript.RegisterClientScriptInclude("treeview", ResourceStrings3.GetString(-607901859));
      }
    }

    /// <summary>
    /// Returns "#" for null or empty input. Whitespace and control characters are removed only to
    /// test the scheme, so " java\tscript:x" still counts as javascript:; otherwise the original
    /// url is returned attribute-encoded, not the stripped copy.
    /// </summary>
    private static String LinkHref(String url) {
      if (String.IsNullOrEmpty(url)) {
        return @"#";
      }
      StringBuilder compact = new StringBuilder(url.Length);
      foreach (Char ch in url) {
        if (!Char.IsWhiteSpace(ch) && !Char.IsControl(ch)) {
          compact.Append(ch);
        }
      }
      String scheme = compact.ToString();
      if (scheme.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase) || scheme.StartsWith("vbscript:", StringComparison.OrdinalIgnoreCase) || scheme.StartsWith("data:", StringComparison.OrdinalIgnoreCase)) {
        return @"#";
      }
      return HttpUtility.HtmlAttributeEncode(url);
    }
    #endregion [ Constructors ]
  }
}
