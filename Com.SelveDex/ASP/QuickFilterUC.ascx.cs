/*
 * Builds the quick filter layout: a panel wraps a table whose one row holds a data filter item in
 * a left cell and the filter and clear buttons in a right-aligned cell. FrameworkInitialize runs
 * the base setup and then nests the controls top down. Each Create method adds its children to the
 * container it has just made, then returns it. The panel names the filter button as its default,
 * so pressing Enter inside it submits through that button. Button captions come from the control's
 * local resources, and the two Click events go to filter_Click and clear_Click.
 */
using System;

using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Items;

using Com.SelveDex.Controls;

namespace ASP
{
    /// <summary>
    /// Třída vykresluje rychlý filter
    /// </summary>
    public class controls_quickfilteruc_ascx : Com.SelveDex.Controls.QuickFilterUC
    {
        public controls_quickfilteruc_ascx()
        {
            // The local resources that hold the button captions are looked up by this path.
            AppRelativeVirtualPath = "~/Controls/QuickFilterUC.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildLayout();
        }

        private void BuildLayout()
        {
            IParserAccessor parser = this;
            parser.AddParsedSubObject(CreatePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private Panel CreatePanel()
        {
            pqf = new Panel();
            pqf.ApplyStyleSheetSkin(Page);
            pqf.ID = "pqf";
            // DefaultButton is matched by ID when the panel renders, so it must stay equal to the
            // ID set in CreateFilterButton.
            pqf.DefaultButton = "filter";
            IParserAccessor parser = pqf;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(CreateFilterTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return pqf;
        }

        private Com.SelveDex.Common.Controls.Table CreateFilterTable()
        {
            tFilter = new Com.SelveDex.Common.Controls.Table();
            tFilter.ApplyStyleSheetSkin(Page);
            tFilter.ID = "tFilter";
            IParserAccessor parser = tFilter;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(CreateButtonRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return tFilter;
        }

        private HtmlTableRow CreateButtonRow()
        {
            trBut = new HtmlTableRow();
            trBut.ID = "trBut";
            // Cells render in the order they are added: the filter cell on the left, the button
            // cell on the right.
            trBut.Cells.Add(CreateFilterCell());
            trBut.Cells.Add(CreateButtonCell());
            return trBut;
        }

        private HtmlTableCell CreateFilterCell()
        {
            tdBut = new HtmlTableCell("td");
            tdBut.ID = "tdBut";
            // These attribute values are written verbatim into the td tag.
            tdBut.Attributes["style"] = "padding-top: 2px";
            tdBut.Attributes["class"] = "qFilterBox";
            IParserAccessor parser = tdBut;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(CreateDataFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return tdBut;
        }

        private DataFilterItem CreateDataFilter()
        {
            DFilter = new DataFilterItem();
            DFilter.ID = "DFilter";
            return DFilter;
        }

        private HtmlTableCell CreateButtonCell()
        {
            // This cell has no ID and no field, so it can only be reached through trBut.Cells.
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "text-align: right;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(CreateFilterButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(CreateClearButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return cell;
        }

        private Button CreateFilterButton()
        {
            filter = new Button();
            filter.ApplyStyleSheetSkin(Page);
            filter.ID = "filter";
            filter.Text = "Filtrovat";
            filter.CssClass = "gofilter button";
            // The resource value replaces the caption set above; if the lookup returns null,
            // Convert.ToString gives an empty caption.
            filter.Text = Convert.ToString(GetLocalResourceObject("filter.Text"), CultureInfo.CurrentCulture);
            // filter_Click runs during postback event handling when this button submitted the
            // form.
            filter.Click += filter_Click;
            return filter;
        }

        private Button CreateClearButton()
        {
            clear = new Button();
            clear.ApplyStyleSheetSkin(Page);
            clear.ID = "clear";
            clear.Text = "Vymazat";
            clear.CssClass = "gofilter button";
            // The caption comes from the local resource in the same way as the filter button's.
            clear.Text = Convert.ToString(GetLocalResourceObject("clear.Text"), CultureInfo.CurrentCulture);
            clear.Click += clear_Click;
            return clear;
        }
    }
}
