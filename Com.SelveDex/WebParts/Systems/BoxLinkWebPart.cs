/*
 * Renders a configured widget as a grid of HTML boxes, one for each active row of a first-level
 * class, up to 50 rows. Each box has an optional image, a linked title, a date and a text,
 * followed by nested lists of linked second- and third-level rows. OnPreRender casts the
 * configuration, checks it with IsWpSet and then calls ShowBoxes. ShowBoxes loads each level once
 * through LoadRows and uses GetChildren to match lower rows to their parents in memory. The markup
 * for each box is built in a StringBuilder through AppendLevelRow and AppendImage, with values
 * HTML-encoded, and is then passed to a UITable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that shows the rows of a first-level class as boxes; under each box it lists the
    /// second-level rows that link to it, and under each of those the third-level rows that link
    /// to that row. Titles open the row's detail.
    /// </summary>
    public sealed class BoxLinkWebPart : WebPartBase
    {
        #region Variables

        /// <summary>At most this many first-level rows are shown.</summary>
        private const int MaxRows = 50;
        /// <summary>Address of a row's detail: {0} its class, {1} the row.</summary>
        private const string DetailUrl = "DataDetail.aspx?Id={0}-{1}";

        /// <summary>
        /// The configuration cast from WebPart in OnPreRender; every later method reads it, so it
        /// is only meaningful after that cast.
        /// </summary>
        private WPBoxLink _wpBoxLink;

        #endregion

        #region Constructors

        public BoxLinkWebPart()
            : base()
        {
        }

        public BoxLinkWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/BoxLinkSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartBoxLinkTitle; } }
        public override string Description { get { return ClientData.WebPartBoxLinkDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/boxlink.png"; } }

        #endregion

        #region Event Methods

        protected override void OnPreRender(EventArgs e)
        {
            // The base pre-render runs outside the try, so its exceptions are not caught here.
            base.OnPreRender(e);

            try
            {
                // The cast must come before IsWpSet, which reads this field; an
                // InvalidCastException for a different widget type is caught below like any other
                // failure.
                this._wpBoxLink = (WPBoxLink)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowBoxes();
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the widget shows only the retry text;
                // boxes that were already added to the table stay in Controls.
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Beyond the base checks, the first-level class and its title column must be chosen.
        /// </summary>
        protected override bool IsWpSet()
        {
            // The lower levels are optional, so only level 1 is required here; ShowBoxes checks
            // the level 2 and 3 settings on its own.
            return base.IsWpSet()
                && this._wpBoxLink.Level1ClassDefId != null
                && this._wpBoxLink.Level1TitleColumnId != null;
        }

        private void ShowBoxes()
        {
            WPBoxLink wp = this._wpBoxLink;

            // With no sort column, LoadRows uses the class's default order, and the MaxRows limit
            // applies to level 1 only.
            DataRowList level1 = this.LoadRows(wp.Level1ClassDefId.Value, null, MaxRows);
            if (level1 == null || level1.Count == 0)
            {
                // With no rows, the widget shows the configured HTML-encoded message, or nothing
                // at all when none is set.
                if (!string.IsNullOrEmpty(wp.NoFindDataRow))
                {
                    this.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(wp.NoFindDataRow)));
                }
                return;
            }

            // Rows of the lower levels are loaded once and matched to their parents in memory.
            List<DataRow> level2 = wp.Level2ClassDefId != null && wp.Level12LinkColumnId != null
                ? this.ToList(this.LoadRows(wp.Level2ClassDefId.Value, wp.Level2ShowRowByColumnId, null))
                : new List<DataRow>();
            // Level 3 loads whenever its class and link column are set, even if level 2 is not
            // configured; its rows are then never shown, because GetChildren is only called for
            // level-2 children.
            List<DataRow> level3 = wp.Level3ClassDefId != null && wp.Level23LinkColumnId != null
                ? this.ToList(this.LoadRows(wp.Level3ClassDefId.Value, wp.Level3ShowRowByColumnId, null))
                : new List<DataRow>();

            // A column count below 1 (for example 0) becomes a single column.
            UITable table = new UITable(wp.ColumnCount < 1 ? 1 : wp.ColumnCount);
            this.Controls.Add(table);

            for (int i = 0; i < level1.Count; i++)
            {
                DataRow row = level1[i];
                StringBuilder sb = new StringBuilder();
                sb.Append("<div class=\"wpBoxLink\">");

                this.AppendImage(sb, row, wp.Level1ColumnImageId);
                // For class 12 and row 7 the link is "DataDetail.aspx?Id=12-7" followed by
                // Level1AddToUrl, which only level 1 appends; the whole address is then
                // attribute-encoded.
                sb.Append("<div class=\"wpBoxLinkTitle\"><a href=\"" + HttpUtility.HtmlAttributeEncode(string.Format(DetailUrl, wp.Level1ClassDefId.Value, row.Id) + wp.Level1AddToUrl) + "\">"
                    + HttpUtility.HtmlEncode(row.GetText(wp.Level1TitleColumnId.Value)) + "</a></div>");
                if (wp.Level1DateColumnId != null)
                {
                    sb.Append("<div class=\"wpBoxLinkDate\">" + HttpUtility.HtmlEncode(row.GetDateTimeAsString(wp.Level1DateColumnId.Value)) + "</div>");
                }
                if (wp.Level1TextColumnId != null)
                {
                    sb.Append("<div class=\"wpBoxLinkText\">" + HttpUtility.HtmlEncode(row.GetText(wp.Level1TextColumnId.Value)) + "</div>");
                }

                // Children can only be non-empty when level2 was loaded, and that requires
                // Level2ClassDefId, so the .Value below cannot be reached while it is null.
                List<DataRow> children = this.GetChildren(level2, wp.Level12LinkColumnId, row.Id, wp.Level2ShowMaxRow);
                if (children.Count > 0)
                {
                    sb.Append("<ul class=\"wpBoxLinkLevel2\">");
                    foreach (DataRow child in children)
                    {
                        sb.Append("<li>");
                        this.AppendLevelRow(sb, child, wp.Level2ClassDefId.Value, wp.Level2TitleColumnId, wp.Level2DescriptionColumnId, wp.Level2ColumnImageId);

                        // Each grandchild lookup scans the whole level-3 list again, once for
                        // every displayed child.
                        List<DataRow> grandChildren = this.GetChildren(level3, wp.Level23LinkColumnId, child.Id, wp.Level3ShowMaxRow);
                        if (grandChildren.Count > 0)
                        {
                            sb.Append("<ul class=\"wpBoxLinkLevel3\">");
                            foreach (DataRow grandChild in grandChildren)
                            {
                                sb.Append("<li>");
                                this.AppendLevelRow(sb, grandChild, wp.Level3ClassDefId.Value, wp.Level3TitleColumnId, wp.Level3DescriptionColumnId, wp.Level3ColumnImageId);
                                sb.Append("</li>");
                            }
                            sb.Append("</ul>");
                        }
                        sb.Append("</li>");
                    }
                    sb.Append("</ul>");
                }

                sb.Append("</div>");
                // The box's complete markup goes into the table as a single literal control.
                table.AddControl(new LiteralControl(sb.ToString()));
            }
        }

        /// <summary>
        /// The active rows of a class, sorted by the given column when one is set, otherwise in the
        /// class's default order.
        /// </summary>
        private DataRowList LoadRows(int classDefId, int? sortColumnId, int? maxRows)
        {
            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = classDefId;
            filter.ParentColumnType = ClassDefEntityType.ClassDef;
            filter.Filter_OnlyActive = true;
            filter.Filter_MaximumRows = maxRows;
            // A set column gives OrdNN followed by the column id (for column 5, OrdNN + "5");
            // otherwise OrdOrder.
            filter.Filter_Sort = sortColumnId != null ? Constants.Param.OrdNN + sortColumnId.Value : Constants.Param.OrdOrder;
            // A null result is treated by ShowBoxes as no level-1 rows, and by ToList as an empty
            // list.
            return (DataRowList)BL.Instance.DataRow.GetByFilter(filter);
        }

        /// <summary>
        /// Copies the rows into a List&lt;DataRow&gt; so GetChildren can enumerate them; null gives
        /// an empty list.
        /// </summary>
        private List<DataRow> ToList(DataRowList rows)
        {
            List<DataRow> list = new List<DataRow>();
            if (rows != null)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    list.Add(rows[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// The rows whose link column points to the parent row, at most maxRows of them (no limit
        /// when maxRows is below 1).
        /// </summary>
        private List<DataRow> GetChildren(List<DataRow> rows, int? linkColumnId, int parentId, int maxRows)
        {
            List<DataRow> children = new List<DataRow>();
            // A missing link column yields no children, so the level is skipped.
            if (linkColumnId == null)
            {
                return children;
            }

            foreach (DataRow row in rows)
            {
                // The limit is checked before matching, so with maxRows 3 the scan stops as soon
                // as three children are collected; with 0 or a negative value the whole list is
                // scanned.
                if (maxRows > 0 && children.Count >= maxRows)
                {
                    break;
                }
                if (row.GetClassLink(linkColumnId.Value) == parentId)
                {
                    children.Add(row);
                }
            }
            return children;
        }

        private void AppendLevelRow(StringBuilder sb, DataRow row, int classDefId, int? titleColumnId, int? descriptionColumnId, int? imageColumnId)
        {
            this.AppendImage(sb, row, imageColumnId);
            // Without a title column, the row's ShortDescriptionOrFullId is used as the link text.
            string title = titleColumnId != null ? row.GetText(titleColumnId.Value) : row.ShortDescriptionOrFullId;
            // Lower-level links get no extra URL suffix, unlike level 1.
            sb.Append("<a href=\"" + HttpUtility.HtmlAttributeEncode(string.Format(DetailUrl, classDefId, row.Id)) + "\">" + HttpUtility.HtmlEncode(title) + "</a>");
            if (descriptionColumnId != null)
            {
                string description = row.GetText(descriptionColumnId.Value);
                // An empty description adds no div, so no empty element appears.
                if (!string.IsNullOrEmpty(description))
                {
                    sb.Append("<div class=\"wpBoxLinkDescription\">" + HttpUtility.HtmlEncode(description) + "</div>");
                }
            }
        }

        private void AppendImage(StringBuilder sb, DataRow row, int? imageColumnId)
        {
            if (imageColumnId != null)
            {
                string image = row.GetServerImage(imageColumnId.Value);
                if (!string.IsNullOrEmpty(image))
                {
                    // ResolveUrl converts "~/" paths relative to this control; the alt text is
                    // left empty.
                    sb.Append("<img class=\"wpBoxLinkImage\" src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(image)) + "\" alt=\"\" />");
                }
            }
        }

        #endregion
    }
}
