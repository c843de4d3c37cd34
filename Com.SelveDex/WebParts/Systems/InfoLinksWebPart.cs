/*
 * Renders up to 100 active rows of a class definition or query as one HTML block. In pre-render
 * the settings are cast and checked, then ShowLinks reads the rows and splits them by the row each
 * one links to through the category column. ShowLinks writes a heading and an AppendRows list for
 * each category, followed by a list of rows without a category, and finally the buttons from
 * AppendButtons. Everything goes into one StringBuilder that becomes a single literal. Text is
 * HTML-encoded and URLs are attribute-encoded, and errors are logged and shown as a retry text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that lists the rows of a class definition or a query as links: each with an image
    /// (from a picture column, the configured image or the title's first letter), its title
    /// (linked when a link column is set) and its text, grouped by the category column. Buttons
    /// may open the list of the linked class or a new row of it.
    /// </summary>
    public sealed class InfoLinksWebPart : WebPartBase
    {
        #region Variables

        /// <summary>At most this many rows are shown.</summary>
        private const int MaxRows = 100;

        /// <summary>
        /// Info-link settings, assigned at the start of pre-render and read by every method below.
        /// </summary>
        private WPInfoLink _wpInfoLink;

        #endregion

        #region Constructors

        public InfoLinksWebPart()
            : base()
        {
        }

        public InfoLinksWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/InfoLinksSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartInfoLinksTitle; } }
        public override string Description { get { return ClientData.WebPartInfoLinksDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/infolinks.png"; } }

        #endregion

        #region Event Methods

        protected override void OnPreRender(EventArgs e)
        {
            // The base pre-render runs outside the try, so its exceptions are not caught here.
            base.OnPreRender(e);

            try
            {
                // The cast sits inside the try, so settings of another type are logged rather than
                // thrown.
                this._wpInfoLink = (WPInfoLink)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowLinks();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Beyond the base checks, a class definition or a query and the title column must be
        /// chosen.
        /// </summary>
        protected override bool IsWpSet()
        {
            // The title column is required because AppendRows reads TitleColumnClassDefId.Value
            // without checking it.
            return base.IsWpSet()
                && (this._wpInfoLink.ClassDefId != null || this._wpInfoLink.QueryId != null)
                && this._wpInfoLink.TitleColumnClassDefId != null;
        }

        private void ShowLinks()
        {
            WPInfoLink wp = this._wpInfoLink;

            DataRowFilter filter = new DataRowFilter();
            // ClassDefId takes precedence; IsWpSet ensures QueryId has a value when ClassDefId is
            // null.
            filter.ParentId = wp.ClassDefId ?? wp.QueryId.Value;
            filter.ParentColumnType = wp.ClassDefId != null ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query;
            filter.Filter_OnlyActive = true;
            filter.Filter_MaximumRows = MaxRows;

            // The saved filter is converted to a condition and ANDed with the filter's existing
            // condition.
            ConditionBase customCondition = BL.Instance.DataFilter.ConvertToCondition(wp.Filter, null);
            filter.Condition = LogicalConditionAnd.Combine(filter.Condition, customCondition);

            DataRowList rows = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);

            // Rows are grouped by the category they link to, in the order the categories first
            // appear; without a category column all rows form one group.
            List<int?> categories = new List<int?>();
            // The dictionary holds each category's rows, and the categories list preserves
            // first-seen order, because Dictionary enumeration order is not guaranteed.
            Dictionary<int, List<DataRow>> groups = new Dictionary<int, List<DataRow>>();
            List<DataRow> withoutCategory = new List<DataRow>();
            if (rows != null)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    DataRow row = rows[i];
                    // The category is null both when no category column is set and when a row has
                    // no link.
                    int? category = wp.CategoryColumnClassDefId != null ? row.GetClassLink(wp.CategoryColumnClassDefId.Value) : null;
                    if (category == null)
                    {
                        withoutCategory.Add(row);
                    }
                    else
                    {
                        // Example: rows linking to categories 7, 3, 7 give categories [7, 3], with
                        // rows one and three under 7 and row two under 3.
                        if (!groups.ContainsKey(category.Value))
                        {
                            groups[category.Value] = new List<DataRow>();
                            categories.Add(category);
                        }
                        groups[category.Value].Add(row);
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<div class=\"wpInfoLinks\">");

            // The category column is loaded once, outside the loop.
            ColumnClassDef categoryColumn = wp.CategoryColumnClassDefId != null ? BL.Instance.ColumnClassDef.GetById(wp.CategoryColumnClassDefId.Value) : null;
            foreach (int? category in categories)
            {
                // The caption falls back to the id as text, e.g. "7", when the column has no
                // foreign class or the linked row is not found.
                string caption = category.Value.ToString();
                if (categoryColumn != null && categoryColumn.ClassLinkForeingClassDefId != null)
                {
                    // Each category costs one lookup of its row in the foreign class.
                    DataRow categoryRow = BL.Instance.DataRow.GetById(null, category.Value, categoryColumn.ClassLinkForeingClassDefId.Value, ClassDefEntityType.ClassDef, null);
                    if (categoryRow != null)
                    {
                        caption = categoryRow.ShortDescriptionOrFullId;
                    }
                }
                sb.Append("<h3>" + HttpUtility.HtmlEncode(caption) + "</h3>");
                this.AppendRows(sb, groups[category.Value]);
            }
            // Rows without a category follow all category groups and get no heading. If no rows
            // were read at all, only the buttons are written.
            if (withoutCategory.Count > 0)
            {
                this.AppendRows(sb, withoutCategory);
            }

            // The buttons come after all lists but still inside the wrapping div.
            this.AppendButtons(sb);
            sb.Append("</div>");

            this.Controls.Add(new LiteralControl(sb.ToString()));
        }

        /// <summary>
        /// Writes one ul for the given rows, with one li per row holding an optional image, the
        /// title and an optional text.
        /// </summary>
        private void AppendRows(StringBuilder sb, List<DataRow> rows)
        {
            WPInfoLink wp = this._wpInfoLink;

            sb.Append("<ul>");
            foreach (DataRow row in rows)
            {
                // IsWpSet guarantees the title column is set, so .Value does not throw here.
                string title = row.GetText(wp.TitleColumnClassDefId.Value);
                string text = wp.DescriptionColumnClassDefId != null ? row.GetText(wp.DescriptionColumnClassDefId.Value) : string.Empty;
                string url = wp.TitleLinkColumnClassDefId != null ? row.GetText(wp.TitleLinkColumnClassDefId.Value) : string.Empty;

                sb.Append("<li>");

                // The image comes from the row's picture column, from the configured image, or is
                // the title's first letter.
                if (wp.ImageType == WPInfoLinkImageType.Image && wp.ToClassDefColumnlId != null)
                {
                    // An empty picture value leaves the item without an image.
                    string image = row.GetServerImage(wp.ToClassDefColumnlId.Value);
                    if (!string.IsNullOrEmpty(image))
                    {
                        sb.Append("<img class=\"wpInfoLinkImage\" src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(image)) + "\" alt=\"\" />");
                    }
                }
                else if (wp.ImageType == WPInfoLinkImageType.OwnImage && !string.IsNullOrEmpty(wp.OwnImageUrl))
                {
                    sb.Append("<img class=\"wpInfoLinkImage\" src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(wp.OwnImageUrl)) + "\" alt=\"\" />");
                }
                else if (wp.ImageType == WPInfoLinkImageType.Letter && !string.IsNullOrEmpty(title))
                {
                    // Only the first character is taken, upper-cased: title "apple" shows "A".
                    sb.Append("<span class=\"wpInfoLinkLetter\">" + HttpUtility.HtmlEncode(title.Substring(0, 1).ToUpper()) + "</span>");
                }

                if (!string.IsNullOrEmpty(url))
                {
                    // AddToUrl is appended before encoding. Example: "page.aspx?id=5" plus "&x=1"
                    // gives "page.aspx?id=5&x=1", written as &amp; inside the attribute.
                    sb.Append("<a href=\"" + HttpUtility.HtmlAttributeEncode(url + wp.AddToUrl) + "\">" + HttpUtility.HtmlEncode(title) + "</a>");
                }
                else
                {
                    // Without a URL, the title is shown as plain text in a span.
                    sb.Append("<span class=\"wpInfoLinkTitle\">" + HttpUtility.HtmlEncode(title) + "</span>");
                }

                if (!string.IsNullOrEmpty(text))
                {
                    sb.Append("<div class=\"wpInfoLinkText\">" + HttpUtility.HtmlEncode(text) + "</div>");
                }

                sb.Append("</li>");
            }
            sb.Append("</ul>");
        }

        /// <summary>
        /// The new and list buttons open the class the link column points to; each shows its image
        /// when one is set, otherwise its text.
        /// </summary>
        private void AppendButtons(StringBuilder sb)
        {
            WPInfoLink wp = this._wpInfoLink;
            // Nothing is written without a link column, or when neither button is enabled.
            if (wp.ToClassDefColumnlId == null || (!wp.ToClassDefShowNewButton && !wp.ToClassDefShowListButton))
            {
                return;
            }

            ColumnClassDef linkColumn = BL.Instance.ColumnClassDef.GetById(wp.ToClassDefColumnlId.Value);
            // Buttons need the column to point to a foreign class; otherwise none are written.
            if (linkColumn == null || linkColumn.ClassLinkForeingClassDefId == null)
            {
                return;
            }

            int classDefId = linkColumn.ClassLinkForeingClassDefId.Value;
            if (wp.ToClassDefShowNewButton)
            {
                // The URL is the DataView prefix followed by the class id, e.g. id 4 appends "4".
                // The new button is written before the list button.
                sb.Append(this.GetButton(UrlBuilder.DataView + classDefId, wp.ToClassDefTextNewButton, wp.ToClassDefImageUrlNewButton));
            }
            if (wp.ToClassDefShowListButton)
            {
                sb.Append(this.GetButton(UrlBuilder.DataList + classDefId, wp.ToClassDefTextListButton, wp.ToClassDefImageUrlListButton));
            }
        }

        private string GetButton(string url, string text, string imageUrl)
        {
            // With an image URL the button is an img using the text as alt; otherwise it is the
            // encoded text.
            string content = !string.IsNullOrEmpty(imageUrl)
                ? "<img src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(imageUrl)) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(text) + "\" />"
                : HttpUtility.HtmlEncode(text);
            // The URL is attribute-encoded like every other href in this widget.
            return "<a class=\"wpInfoLinkButton\" href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">" + content + "</a>";
        }

        #endregion
    }
}
