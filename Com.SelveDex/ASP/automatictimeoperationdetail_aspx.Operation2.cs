/*
 * Builds part of the page's control tree through private builder methods, one for each named
 * control. Each builder creates a control, stores it in the page field whose name matches its ID,
 * sets its properties and returns it to the caller, which adds it as a child. Tab pages call group
 * builders, and groups call title and field builders. Groups and tab pages add children through
 * IParserAccessor.AddParsedSubObject, with LiteralControl fragments of table markup between them,
 * so the call order is the render order and an HTML tag is only balanced across consecutive
 * literals. Display text comes from page-local resources read with GetLocalResourceObject and
 * converted with the current culture. The Def2 and Def3 sets repeat one field layout and share
 * resource keys with each other and with the Def1 set.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;


namespace ASP
{
    public partial class automatictimeoperationdetail_aspx
    {

        /// <summary>
        /// Lays out the Def1 script section as two rows: the title from __BuildControltDef1_Script
        /// fills the first row, and the script field from __BuildControlDef1_Script sits alone in a
        /// single cell on the row below.
        /// </summary>
        private GroupItem __BuildControlGroupItem11()
        {
            GroupItem group = new GroupItem();
            // The field is assigned before any property is set, so the page field and the returned
            // child are one instance; code that reaches the group through GroupItem11 sees the
            // configured control.
            GroupItem11 = group;
            // The skin is applied before ID and Title are set, so the values assigned below take
            // precedence over any the style sheet theme supplies.
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem11";
            IParserAccessor parser = group;
            // This literal opens a row that a later literal closes; when reordering children, move
            // the literals with them or the emitted table markup stops nesting.
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef1_Script());
            parser.AddParsedSubObject(new LiteralControl("\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            parser.AddParsedSubObject(__BuildControlDef1_Script());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
            // Convert.ToString turns a null resource object into an empty string, so a missing key
            // gives a blank group title rather than an exception here.
            group.Title = Convert.ToString(GetLocalResourceObject("giDef_script.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        /// <summary>
        /// Places four groups on the tab in this order: GroupItem6, GroupItem9, giDef1_wf, then
        /// GroupItem11. The newline literals between them only separate the output.
        /// </summary>
        private TabPage __BuildControlTabPage2()
        {
            TabPage page = new TabPage();
            TabPage2 = page;
            page.ApplyStyleSheetSkin(this);
            page.ID = "TabPage2";
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem6());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem9());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlgiDef1_wf());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem11());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // The title key is "tab3.Title" although the control is TabPage2, so renaming the
            // control does not change which resource it reads.
            page.Title = Convert.ToString(GetLocalResourceObject("tab3.Title"), CultureInfo.CurrentCulture);
            return page;
        }

        /// <summary>
        /// Title builders do not call ApplyStyleSheetSkin, unlike the group and tab-page builders;
        /// the constructor argument is passed through unchanged.
        /// </summary>
        private TitleItem __BuildControltDef2_Enabled()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_Enabled = title;
            title.ID = "tDef2_Enabled";
            // "tEnabled.Text" is also read for the Def3 title, so editing that resource relabels
            // both sets.
            title.Text = Convert.ToString(GetLocalResourceObject("tEnabled.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private CheckboxItem __BuildControlDef2_Enabled()
        {
            CheckboxItem item = new CheckboxItem();
            Def2_Enabled = item;
            item.ID = "Def2_Enabled";
            // ID and DataField hold the same string here and in every other field builder in this
            // file, so a rename has to change both.
            item.DataField = "Def2_Enabled";
            return item;
        }

        private TitleItem __BuildControltDef2_offset()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_offset = title;
            title.ID = "tDef2_offset";
            // Mandatory is set on the title and separately on the offset field below; the two
            // flags are independent and must be kept in step by hand.
            title.Mandatory = true;
            title.Help = Convert.ToString(GetLocalResourceObject("tDef_offset.Help"), CultureInfo.CurrentCulture);
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_offset.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private IntegerItem __BuildControlDef2_offset()
        {
            IntegerItem item = new IntegerItem();
            Def2_offset = item;
            item.ID = "Def2_offset";
            item.DataField = "Def2_offset";
            item.Mandatory = true;
            // The offset bounds are -1000 and 1000. The Def3 builder repeats the same two numbers,
            // so changing the allowed range means editing both builders.
            item.MinValue = -1000;
            item.MaxValue = 1000;
            return item;
        }

        /// <summary>
        /// Produces one table row of four cells: the Enabled title, the checkbox in a data50 cell,
        /// the offset title, and the integer field in a second data50 cell.
        /// </summary>
        private GroupItem __BuildControlGroupItem7()
        {
            GroupItem group = new GroupItem();
            GroupItem7 = group;
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem7";
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_Enabled());
            // No td is written around the title, only around the field that follows it, so the
            // title's own output supplies that column.
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_Enabled());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_offset());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_offset());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
            // Each Def set's first group uses its own title key; Def3's group reads "gi3.Title".
            group.Title = Convert.ToString(GetLocalResourceObject("gi2.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        private TitleItem __BuildControltDef2_EmailColumnClassDefId()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_EmailColumnClassDefId = title;
            title.ID = "tDef2_EmailColumnClassDefId";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_EmailColumnClassDefId.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        /// <summary>
        /// AddNullRow is set on this drop-down, as on all four drop-downs built in this file.
        /// </summary>
        private DropDownItem __BuildControlDef2_EmailColumnClassDefId()
        {
            DropDownItem item = new DropDownItem();
            Def2_EmailColumnClassDefId = item;
            item.ID = "Def2_EmailColumnClassDefId";
            item.DataField = "Def2_EmailColumnClassDefId";
            item.AddNullRow = true;
            return item;
        }

        private TitleItem __BuildControltDef2_DistributionGroupId()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_DistributionGroupId = title;
            title.ID = "tDef2_DistributionGroupId";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_DistributionGroupId.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private DropDownItem __BuildControlDef2_DistributionGroupId()
        {
            DropDownItem item = new DropDownItem();
            Def2_DistributionGroupId = item;
            item.ID = "Def2_DistributionGroupId";
            item.DataField = "Def2_DistributionGroupId";
            item.AddNullRow = true;
            return item;
        }

        private TitleItem __BuildControltDef2_Persons()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_Persons = title;
            title.ID = "tDef2_Persons";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_Persons.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private UserItem __BuildControlDef2_Persons()
        {
            // Multiple people can be selected, and the list is given five rows; the Emails text
            // field uses the same row count so the two cells line up.
            UserItem item = new UserItem();
            Def2_Persons = item;
            item.ID = "Def2_Persons";
            item.DataField = "Def2_Persons";
            item.MultiSelect = true;
            item.Rows = 5;
            return item;
        }

        private TitleItem __BuildControltDef2_Emails()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_Emails = title;
            title.ID = "tDef2_Emails";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_Emails.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private TextItem __BuildControlDef2_Emails()
        {
            TextItem item = new TextItem();
            Def2_Emails = item;
            item.ID = "Def2_Emails";
            item.DataField = "Def2_Emails";
            item.Rows = 5;
            // Mandatory is set to false explicitly, and the matching title sets no Mandatory flag,
            // unlike the offset pair.
            item.Mandatory = false;
            return item;
        }

        private TitleItem __BuildControltDef2_NotificationId()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_NotificationId = title;
            title.ID = "tDef2_NotificationId";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_NotificationId.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private DropDownItem __BuildControlDef2_NotificationId()
        {
            DropDownItem item = new DropDownItem();
            Def2_NotificationId = item;
            item.ID = "Def2_NotificationId";
            item.DataField = "Def2_NotificationId";
            item.AddNullRow = true;
            // This is the only drop-down here that sets DataTextField; the others leave it unset.
            item.DataTextField = "Code";
            return item;
        }

        /// <summary>
        /// Builds four rows: email column class beside distribution group, persons beside emails,
        /// an empty spacer row, then the notification drop-down padded out to full width.
        /// </summary>
        private GroupItem __BuildControlGroupItem8()
        {
            GroupItem group = new GroupItem();
            GroupItem8 = group;
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem8";
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_EmailColumnClassDefId());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_EmailColumnClassDefId());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_DistributionGroupId());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_DistributionGroupId());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_Persons());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_Persons());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_Emails());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_Emails());
            // The spacer's colspan of 4 matches the four cells per row (title, data, title, data).
            // Adding a column elsewhere means updating this number and the padding below.
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"4\">&nbsp;</td>\r\n</tr>\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_NotificationId());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_NotificationId());
            // The notification row has only a title cell and one data cell, so a two-column blank
            // cell keeps it four columns wide, like the rows above.
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td colspan=\"2\">&nbsp;</td>\r\n</tr>\r\n"));
            group.Title = Convert.ToString(GetLocalResourceObject("giDef_email.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        private TitleItem __BuildControltDef2_WorkflowSeqId()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_WorkflowSeqId = title;
            title.ID = "tDef2_WorkflowSeqId";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_WorkflowSeqId.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private DropDownItem __BuildControlDef2_WorkflowSeqId()
        {
            DropDownItem item = new DropDownItem();
            Def2_WorkflowSeqId = item;
            item.ID = "Def2_WorkflowSeqId";
            item.DataField = "Def2_WorkflowSeqId";
            item.AddNullRow = true;
            return item;
        }

        /// <summary>
        /// A single row with the workflow title beside one data100 cell, so the drop-down spans the
        /// width that the data50 cells of the other groups split.
        /// </summary>
        private GroupItem __BuildControlgiDef2_wf()
        {
            GroupItem group = new GroupItem();
            giDef2_wf = group;
            group.ApplyStyleSheetSkin(this);
            group.ID = "giDef2_wf";
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_WorkflowSeqId());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data100\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_WorkflowSeqId());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
            // The key "giDef_wf.Title" has no set number in it, so the Def1 and Def2 workflow
            // groups get the same heading.
            group.Title = Convert.ToString(GetLocalResourceObject("giDef_wf.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        private TitleItem __BuildControltDef2_Script()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef2_Script = title;
            title.ID = "tDef2_Script";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_Script.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private ScriptItem __BuildControlDef2_Script()
        {
            ScriptItem item = new ScriptItem();
            Def2_Script = item;
            item.ID = "Def2_Script";
            item.DataField = "Def2_Script";
            // The root value string is passed as written, and Height is fixed at 230. Neither is
            // shared with the other field builders here.
            item.RootValue = "root-ato-script";
            item.Height = 230;
            return item;
        }

        /// <summary>
        /// Repeats the GroupItem11 layout for Def2, with the title row above and the script cell
        /// below. It reads the same "giDef_script.Title" key, so both script sections share one
        /// heading.
        /// </summary>
        private GroupItem __BuildControlGroupItem13()
        {
            GroupItem group = new GroupItem();
            GroupItem13 = group;
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem13";
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef2_Script());
            parser.AddParsedSubObject(new LiteralControl("\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            parser.AddParsedSubObject(__BuildControlDef2_Script());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
            group.Title = Convert.ToString(GetLocalResourceObject("giDef_script.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        /// <summary>
        /// Same four-group order as TabPage2, now with the Def2 groups: GroupItem7, GroupItem8,
        /// giDef2_wf, then GroupItem13. Its title key is "tab4.Title".
        /// </summary>
        private TabPage __BuildControlTabPage3()
        {
            TabPage page = new TabPage();
            TabPage3 = page;
            page.ApplyStyleSheetSkin(this);
            page.ID = "TabPage3";
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem7());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem8());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlgiDef2_wf());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlGroupItem13());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            page.Title = Convert.ToString(GetLocalResourceObject("tab4.Title"), CultureInfo.CurrentCulture);
            return page;
        }

        /// <summary>
        /// Def3 builders start here and follow the Def2 pattern member for member, reusing its
        /// resource keys.
        /// </summary>
        private TitleItem __BuildControltDef3_Enabled()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef3_Enabled = title;
            title.ID = "tDef3_Enabled";
            title.Text = Convert.ToString(GetLocalResourceObject("tEnabled.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private CheckboxItem __BuildControlDef3_Enabled()
        {
            CheckboxItem item = new CheckboxItem();
            Def3_Enabled = item;
            item.ID = "Def3_Enabled";
            item.DataField = "Def3_Enabled";
            return item;
        }

        private TitleItem __BuildControltDef3_offset()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef3_offset = title;
            title.ID = "tDef3_offset";
            title.Mandatory = true;
            title.Help = Convert.ToString(GetLocalResourceObject("tDef_offset.Help"), CultureInfo.CurrentCulture);
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_offset.Text"), CultureInfo.CurrentCulture);
            return title;
        }

        private IntegerItem __BuildControlDef3_offset()
        {
            IntegerItem item = new IntegerItem();
            Def3_offset = item;
            item.ID = "Def3_offset";
            item.DataField = "Def3_offset";
            item.Mandatory = true;
            // Same bounds as Def2_offset (-1000 to 1000), written out again rather than shared.
            item.MinValue = -1000;
            item.MaxValue = 1000;
            return item;
        }

        /// <summary>
        /// Mirrors GroupItem7 for Def3, with one four-cell row of Enabled and offset. Only the
        /// title key, "gi3.Title", differs.
        /// </summary>
        private GroupItem __BuildControlGroupItem14()
        {
            GroupItem group = new GroupItem();
            GroupItem14 = group;
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem14";
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef3_Enabled());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef3_Enabled());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n"));
            parser.AddParsedSubObject(__BuildControltDef3_offset());
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"data50\">\r\n"));
            parser.AddParsedSubObject(__BuildControlDef3_offset());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
            group.Title = Convert.ToString(GetLocalResourceObject("gi3.Title"), CultureInfo.CurrentCulture);
            return group;
        }

        /// <summary>
        /// Reads the shared "tDef_EmailColumnClassDefId.Text" key used by the Def2 title, so both
        /// sets show the same label text.
        /// </summary>
        private TitleItem __BuildControltDef3_EmailColumnClassDefId()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tDef3_EmailColumnClassDefId = title;
            title.ID = "tDef3_EmailColumnClassDefId";
            title.Text = Convert.ToString(GetLocalResourceObject("tDef_EmailColumnClassDefId.Text"), CultureInfo.CurrentCulture);
            return title;
        }
    }
}
