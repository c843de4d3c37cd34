/*
 * Renders one table row for configuring a filter field: the field name as bare text, a show
 * checkbox, a title textbox, a new-row checkbox, a column-span number and a last cell holding five
 * alternative value editors. FrameworkInitialize calls the base setup and then BuildLayout, which
 * interleaves literal markup with the controls made by the Create methods. The order of the
 * AddParsedSubObject calls is the order of the rendered cells, so moving a call moves a column.
 * Each Create method stores its control in a field and also returns it, so the instance placed in
 * the tree is the one reachable by name. All five value editors start hidden.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.Items;

using Com.SelveDex.Controls;

namespace ASP
{
    /// <summary>
    /// Třída vykresluje jeden řádek pro konfiguraci vlastností filteru
    /// </summary>
    public class controls_quickfilterrowuc_ascx : Com.SelveDex.Controls.QuickFilterRowUC
    {
        public controls_quickfilterrowuc_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/QuickFilterRowUC.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Children are added only after base initialization and before later lifecycle stages,
            // so view state and posted values can be restored into them.
            BuildLayout();
        }

        private void BuildLayout()
        {
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n    <td>"));
            parser.AddParsedSubObject(CreateName());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td class=\"c\">"));
            parser.AddParsedSubObject(CreateShow());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td>"));
            parser.AddParsedSubObject(CreateTitle());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td class=\"c\">"));
            parser.AddParsedSubObject(CreateNewRow());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td>"));
            parser.AddParsedSubObject(CreateColSpan());
            // All five value editors share this sixth cell, separated only by whitespace literals.
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n    <td>\r\n        "));
            parser.AddParsedSubObject(CreateTextValue());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(CreateCheckValue());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(CreateDateValue());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(CreateUserValue());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(CreateClassLinkValue());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>"));
        }

        private Literal CreateName()
        {
            // A Literal emits its text with no wrapper tag, so the name sits directly inside the
            // first cell.
            lName = new Literal();
            lName.ID = "lName";
            return lName;
        }

        private CheckBox CreateShow()
        {
            chbShow = new CheckBox();
            chbShow.ApplyStyleSheetSkin(Page);
            chbShow.ID = "chbShow";
            return chbShow;
        }

        private TextBox CreateTitle()
        {
            tbTitle = new TextBox();
            // The skin is applied first so the width and CssClass set below win over any skin
            // values.
            tbTitle.ApplyStyleSheetSkin(Page);
            tbTitle.ID = "tbTitle";
            // A 95% width renders as a width style on the input, leaving a small margin inside its
            // cell.
            tbTitle.Width = Unit.Percentage(95);
            tbTitle.CssClass = "tx";
            return tbTitle;
        }

        private CheckBox CreateNewRow()
        {
            chbNewRow = new CheckBox();
            chbNewRow.ApplyStyleSheetSkin(Page);
            chbNewRow.ID = "chbNewRow";
            return chbNewRow;
        }

        private IntegerItem CreateColSpan()
        {
            iiColSpan = new IntegerItem();
            iiColSpan.ID = "iiColSpan";
            // The column span is bounded 0 to 15 and, unlike the other integer items here,
            // Mandatory is false.
            iiColSpan.MinValue = 0;
            iiColSpan.MaxValue = 15;
            iiColSpan.Mandatory = false;
            return iiColSpan;
        }

        private TextBox CreateTextValue()
        {
            tbQF = new TextBox();
            tbQF.ApplyStyleSheetSkin(Page);
            tbQF.ID = "tbQF";
            // With Visible false the control and its markup are not rendered at all, so this cell
            // stays empty unless one of the editors is made visible before rendering.
            tbQF.Visible = false;
            tbQF.CssClass = "tx";
            return tbQF;
        }

        private CheckBox CreateCheckValue()
        {
            chbQF = new CheckBox();
            chbQF.ApplyStyleSheetSkin(Page);
            chbQF.ID = "chbQF";
            chbQF.Visible = false;
            return chbQF;
        }

        private DateTimeItem CreateDateValue()
        {
            dtiQF = new DateTimeItem();
            dtiQF.ID = "dtiQF";
            dtiQF.DateTimeType = default(DateTimeType);
            dtiQF.Visible = false;
            return dtiQF;
        }

        private UserItem CreateUserValue()
        {
            uiQF = new UserItem();
            uiQF.ID = "uiQF";
            uiQF.MultiSelect = false;
            uiQF.Visible = false;
            return uiQF;
        }

        private ClassLinkSelectItem CreateClassLinkValue()
        {
            clsQF = new ClassLinkSelectItem();
            clsQF.ID = "clsQF";
            clsQF.Visible = false;
            clsQF.MultiSelect = false;
            // Rows is set to 1 and MultiSelect to false, so only a single value can be chosen.
            clsQF.Rows = 1;
            return clsQF;
        }
    }
}
