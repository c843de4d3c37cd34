/*
 * Builds a settings form for time-related options as a fixed control tree, with no markup parsed
 * at run time. FrameworkInitialize adds two GroupItem sections in order, each filled by
 * alternating LiteralControl table markup with title labels and data-bound input items. Every
 * created control is also stored in an inherited member so the base class can reach it. Label and
 * group titles are read from the control's local resources.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Controls.Items;

namespace ASP
{
    /// <summary>
    /// Sets the virtual path so that local resource lookups in LocalText resolve against
    /// ~/Controls/ClassDefTimeUC.ascx.
    /// </summary>
    public class controls_classdeftimeuc_ascx : Com.SelveDex.Controls.ClassDefTimeUC
    {
        /// <summary>
        /// Opens the value cell of a row; it always follows a title item.
        /// </summary>
        private const string CellStart = "\r\n        <td class=\"data50\">\r\n            ";
        /// <summary>
        /// Closes the value cell, adds an empty spacer cell and starts the next row. The spacer
        /// fills the column that the rowspan checkbox list occupies for the first row only.
        /// </summary>
        private const string RowBreak = "\r\n        </td>\r\n        <td>&nbsp;</td>\r\n    </tr>\r\n    <tr>\r\n        ";
        /// <summary>
        /// Same as RowBreak, but it closes the last row without opening a new one.
        /// </summary>
        private const string LastRowEnd = "\r\n        </td>\r\n        <td>&nbsp;</td>\r\n    </tr>\r\n";

        public controls_classdeftimeuc_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/ClassDefTimeUC.ascx";
        }

        /// <summary>
        /// Child order is render order. The time group is followed by the time-limit group, with
        /// line-break literals kept between them as the markup would have them.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildTimeGroup());
            AddLiteral(parser, "\r\n\r\n");
            parser.AddParsedSubObject(BuildTimeLimitGroup());
            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// The calendar-link checkbox list sits in the first row with rowspan 5, covering the five
        /// rows built here: date from, date to, description, colour and enable calendars. Because
        /// of this, rows two to five end with RowBreak's spacer cell instead of a list cell.
        /// </summary>
        private GroupItem BuildTimeGroup()
        {
            GroupItem group = CreateGroup("GroupItem7", "Časové nastavení");
            // Assigned before children are added so the inherited member refers to the same
            // instance that ends up in the tree.
            GroupItem7 = group;
            IParserAccessor parser = group;

            AddLiteral(parser, "\r\n    <tr>\r\n        ");
            tDateFromColumnClassDef = CreateTitle("tDateFromColumnClassDef", "Datum Od");
            parser.AddParsedSubObject(tDateFromColumnClassDef);
            AddLiteral(parser, CellStart);
            DateFromColumnClassDef = CreateDropDown("DateFromColumnClassDef");
            parser.AddParsedSubObject(DateFromColumnClassDef);
            AddLiteral(parser, "\r\n        </td>\r\n        ");
            tTimeClassLinks = CreateTitle("tTimeClassLinks", "Sloupce odkazů pro kalendáře");
            parser.AddParsedSubObject(tTimeClassLinks);
            AddLiteral(parser, "\r\n        <td class=\"data50\" rowspan=\"5\">\r\n            ");
            CalendarClassLinks = CreateCheckBoxList("CalendarClassLinks");
            parser.AddParsedSubObject(CalendarClassLinks);
            // The first row ends here without a spacer cell, because the rowspan cell already
            // filled that column.
            AddLiteral(parser, "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        ");

            tDateToColumnClassDef = CreateTitle("tDateToColumnClassDef", "Datum Do");
            parser.AddParsedSubObject(tDateToColumnClassDef);
            AddLiteral(parser, CellStart);
            DateToColumnClassDef = CreateDropDown("DateToColumnClassDef");
            parser.AddParsedSubObject(DateToColumnClassDef);
            AddLiteral(parser, RowBreak);

            tDescriptionColumnClassDef = CreateTitle("tDescriptionColumnClassDef", "Sloupec s popisem");
            parser.AddParsedSubObject(tDescriptionColumnClassDef);
            AddLiteral(parser, CellStart);
            DescriptionColumnClassDef = CreateDropDown("DescriptionColumnClassDef");
            parser.AddParsedSubObject(DescriptionColumnClassDef);
            AddLiteral(parser, RowBreak);

            tCalendarColorColumnId = CreateTitle("tCalendarColorColumnId", "Sloupec s barvou");
            parser.AddParsedSubObject(tCalendarColorColumnId);
            AddLiteral(parser, CellStart);
            CalendarColorColumnId = CreateDropDown("CalendarColorColumnId");
            parser.AddParsedSubObject(CalendarColorColumnId);
            AddLiteral(parser, RowBreak);

            tEnableShowCalendars = CreateTitle("tEnableShowCalendars", "Povolit zobrazení kalendářů");
            parser.AddParsedSubObject(tEnableShowCalendars);
            AddLiteral(parser, CellStart);
            EnableShowCalendars = CreateCheckbox("EnableShowCalendars");
            parser.AddParsedSubObject(EnableShowCalendars);
            AddLiteral(parser, LastRowEnd);

            // Replaces the literal title given to CreateGroup with the localized value for
            // time.Title.
            group.Title = LocalText("time.Title");
            return group;
        }

        /// <summary>
        /// Builds the second section on the same pattern as BuildTimeGroup. Here TimeGroupColumns
        /// has rowspan 7, matching the seven rows from EnableCheckTimeInterval through
        /// TimeChangeFromBegining.
        /// </summary>
        private GroupItem BuildTimeLimitGroup()
        {
            GroupItem group = CreateGroup("giTimeLimit", "Časové omezení");
            giTimeLimit = group;
            IParserAccessor parser = group;

            AddLiteral(parser, "\r\n    \r\n    <tr>\r\n        ");
            tEnableCheckTimeInterval = CreateTitle("tEnableCheckTimeInterval", "Povolit kontrolu časových omezení");
            parser.AddParsedSubObject(tEnableCheckTimeInterval);
            AddLiteral(parser, CellStart);
            EnableCheckTimeInterval = CreateCheckbox("EnableCheckTimeInterval");
            parser.AddParsedSubObject(EnableCheckTimeInterval);
            AddLiteral(parser, "\r\n        </td>\r\n        ");
            tTimeGroupColumns = CreateTitle("tTimeGroupColumns", "Sloupce skupin");
            parser.AddParsedSubObject(tTimeGroupColumns);
            AddLiteral(parser, "\r\n        <td class=\"data50\" rowspan=\"7\">\r\n            ");
            TimeGroupColumns = CreateCheckBoxList("TimeGroupColumns");
            parser.AddParsedSubObject(TimeGroupColumns);
            AddLiteral(parser, "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        ");

            tTimeCoverHistory = CreateTitle("tTimeCoverHistory", "Pokrýt historii");
            parser.AddParsedSubObject(tTimeCoverHistory);
            AddLiteral(parser, CellStart);
            TimeCoverHistory = CreateCheckbox("TimeCoverHistory");
            parser.AddParsedSubObject(TimeCoverHistory);
            AddLiteral(parser, RowBreak);

            tTimeCoverFuture = CreateTitle("tTimeCoverFuture", "Pokrýt budoucnost");
            parser.AddParsedSubObject(tTimeCoverFuture);
            AddLiteral(parser, CellStart);
            TimeCoverFuture = CreateCheckbox("TimeCoverFuture");
            parser.AddParsedSubObject(TimeCoverFuture);
            AddLiteral(parser, RowBreak);

            tTimeIntervalWithousHoles = CreateTitle("tTimeIntervalWithousHoles", "Časový interval bez děr");
            parser.AddParsedSubObject(tTimeIntervalWithousHoles);
            AddLiteral(parser, CellStart);
            TimeIntervalWithousHoles = CreateCheckbox("TimeIntervalWithousHoles");
            parser.AddParsedSubObject(TimeIntervalWithousHoles);
            AddLiteral(parser, RowBreak);

            tTimeOneTimeOneUniqueRow = CreateTitle("tTimeOneTimeOneUniqueRow", "V jeden čas je jedinečný jeden záznam");
            parser.AddParsedSubObject(tTimeOneTimeOneUniqueRow);
            AddLiteral(parser, CellStart);
            TimeOneTimeOneUniqueRow = CreateCheckbox("TimeOneTimeOneUniqueRow");
            parser.AddParsedSubObject(TimeOneTimeOneUniqueRow);
            AddLiteral(parser, RowBreak);

            tTimeChangeBeforeDays = CreateTitle("tTimeChangeBeforeDays", "Počet dní poslední změny před Datum Od");
            parser.AddParsedSubObject(tTimeChangeBeforeDays);
            AddLiteral(parser, CellStart);
            // Built inline instead of through a helper because it is the only numeric input and
            // needs range settings.
            IntegerItem changeBeforeDays = new IntegerItem();
            ((Control)changeBeforeDays).ID = "TimeChangeBeforeDays";
            ((ItemBase)changeBeforeDays).DataField = "TimeChangeBeforeDays";
            // Accepts whole days from 0 to 1000 inclusive. Mandatory is false, so an empty value
            // is allowed.
            changeBeforeDays.MinValue = 0;
            changeBeforeDays.MaxValue = 1000;
            ((ItemBase)changeBeforeDays).Mandatory = false;
            TimeChangeBeforeDays = changeBeforeDays;
            parser.AddParsedSubObject(TimeChangeBeforeDays);
            AddLiteral(parser, RowBreak);

            tTimeChangeFromBegining = CreateTitle("tTimeChangeFromBegining", "Změny provést až počátkem následujícího");
            parser.AddParsedSubObject(tTimeChangeFromBegining);
            AddLiteral(parser, CellStart);
            TimeChangeFromBegining = CreateDropDown("TimeChangeFromBegining");
            parser.AddParsedSubObject(TimeChangeFromBegining);
            AddLiteral(parser, LastRowEnd);

            // As in the first group, the localized timeLimit.Title replaces the title passed to
            // CreateGroup.
            group.Title = LocalText("timeLimit.Title");
            return group;
        }

        /// <summary>
        /// Applies the page's style sheet skin first, so the ID and Title assigned afterwards take
        /// precedence over skin values.
        /// </summary>
        private GroupItem CreateGroup(string id, string title)
        {
            GroupItem group = new GroupItem();
            ((Control)group).ApplyStyleSheetSkin(Page);
            ((Control)group).ID = id;
            group.Title = title;
            return group;
        }

        /// <summary>
        /// The label's final text comes from the resource key formed as ID plus ".Text". For
        /// example, tDateFromColumnClassDef reads tDateFromColumnClassDef.Text. That value
        /// overwrites the literal text passed in.
        /// </summary>
        private TitleItem CreateTitle(string id, string text)
        {
            TitleItem item = new TitleItem("og:TitleItem");
            ((Control)item).ID = id;
            item.Text = text;
            item.Text = LocalText(id + ".Text");
            return item;
        }

        /// <summary>
        /// DataField equals the control ID, so each drop-down binds to the field of the same name.
        /// AddNullRow is enabled on every drop-down built here.
        /// </summary>
        private static DropDownItem CreateDropDown(string id)
        {
            DropDownItem item = new DropDownItem();
            ((Control)item).ID = id;
            ((ItemBase)item).DataField = id;
            item.AddNullRow = true;
            return item;
        }

        /// <summary>
        /// Binds the list to the data field named like its ID, as the other factory helpers do.
        /// </summary>
        private static CheckBoxListItem CreateCheckBoxList(string id)
        {
            CheckBoxListItem item = new CheckBoxListItem();
            ((Control)item).ID = id;
            ((ItemBase)item).DataField = id;
            return item;
        }

        /// <summary>
        /// Checkbox counterpart of the other factories, again with ID and DataField equal.
        /// </summary>
        private static CheckboxItem CreateCheckbox(string id)
        {
            CheckboxItem item = new CheckboxItem();
            ((Control)item).ID = id;
            ((ItemBase)item).DataField = id;
            return item;
        }

        /// <summary>
        /// Formats the resource object with the current culture. A null result converts to an empty
        /// string rather than throwing.
        /// </summary>
        private string LocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps raw markup in a LiteralControl so it is rendered verbatim between the item
        /// controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string text)
        {
            parser.AddParsedSubObject(new LiteralControl(text));
        }
    }
}
