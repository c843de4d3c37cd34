/*
 * Builds one HTML table row holding a title item, a checkbox in a centered cell, a mandatory
 * integer input bounded 5 to 1000, and an empty last cell. FrameworkInitialize runs the base setup
 * and then BuildLayout, which adds markup and child controls in the order they render and keeps
 * each child in a field.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;

namespace ASP
{
    public class controls_deleteolddatarowuc_ascx : Com.SelveDex.Controls.DeleteOldDataRowUC
    {
        public controls_deleteolddatarowuc_ascx()
        {
            // GetLocalResourceObject and relative URLs resolve against this path, so it must stay
            // equal to the real location of the .ascx file.
            AppRelativeVirtualPath = "~/Controls/DeleteOldDataRowUC.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Building the children right after base setup means they already exist when Init,
            // view-state loading and postback data reach them.
            BuildLayout();
        }

        private void BuildLayout()
        {
            IParserAccessor parser = this;
            // The markup is a bare <tr>, so the output is valid HTML only when the control sits
            // inside a table.
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n    "));
            parser.AddParsedSubObject(CreateTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <td class=\"c\">\r\n        "));
            parser.AddParsedSubObject(CreateEnabled());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            parser.AddParsedSubObject(CreateValue());
            // The &nbsp; keeps the empty fourth cell from collapsing in browsers that hide empty
            // cells.
            parser.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>&nbsp;</td>\r\n</tr>"));
        }

        private TitleItem CreateTitle()
        {
            title = new TitleItem("og:TitleItem");
            title.ID = "title";
            return title;
        }

        private CheckBox CreateEnabled()
        {
            chb = new CheckBox();
            // The page's stylesheet skin is applied before any property is set, so values set
            // after it override the skin's.
            chb.ApplyStyleSheetSkin(Page);
            chb.ID = "chb";
            return chb;
        }

        private IntegerItem CreateValue()
        {
            iiValue = new IntegerItem();
            iiValue.ID = "iiValue";
            iiValue.MinValue = 5;
            iiValue.MaxValue = 1000;
            iiValue.Mandatory = true;
            return iiValue;
        }
    }
}
