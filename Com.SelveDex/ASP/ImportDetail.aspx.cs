/*
 * Builds the import-definition detail page entirely in code. FrameworkInitialize sets the page's
 * master page, theme and help key, then registers four content-template builders, one per
 * master-page placeholder. Each builder creates its controls, stores them in the inherited fields,
 * and appends them together with literal HTML through AddParts. The entity form's lifecycle events
 * and the individual controls' events are wired to handlers the base class supplies. Because the
 * builders run only when the master page instantiates its content, the inherited control fields
 * stay unassigned until the templates have run.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

using CommonControls = Com.SelveDex.Common.Controls;

namespace ASP
{
    /// <summary>
    /// Page class for the import-definition detail screen; it builds its control tree in code and
    /// supplies it to the Com.SelveDex.ImportDetail base class, which holds the fields assigned
    /// here and the event handlers wired here. Implementing IRequiresSessionState gives the page
    /// read/write access to session state during the request.
    /// </summary>
    public class importdetail_aspx : Com.SelveDex.ImportDetail, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Sets the page's app-relative path in the constructor, so it is known before
        /// FrameworkInitialize runs. ASP.NET uses this path to find the page's local resources,
        /// which every Res call reads, and to resolve relative URLs.
        /// </summary>
        public importdetail_aspx()
        {
            AppRelativeVirtualPath = "~/ImportDetail.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // Lets the base class initialize first; the page settings that follow are applied on
            // top of whatever the base set up.
            base.FrameworkInitialize();
            HelpPageUrl = "ImportDetail";
            // The master page must be set here, before the content templates are added and before
            // the page's PreInit stage. The keys cpTb, cpDn, cpQn and cpC must match the
            // placeholder IDs in that master.
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Runs culture initialization before any resource lookup, so the resource text read
            // for the title and, later, for every control comes from the request's culture.
            InitializeCulture();
            // Each CompiledTemplateBuilder wraps a builder method that is called with the
            // placeholder's container when the master page instantiates the content. Nothing in
            // the templates exists until then.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickNavigation));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));
            // Sets the title last, after the culture is set. With no matching resource, Res
            // returns an empty string.
            Title = Res("pageTitle.Title");
        }

        #region Helpers

        /// <summary>
        /// Reads a page-local resource and converts it to a string. Convert.ToString turns a null
        /// result, such as a missing key, into an empty string rather than throwing, so every label
        /// falls back to empty text.
        /// </summary>
        private string Res(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Applies the theme skin for the control's type and SkinID from this page, then sets the
        /// ID. It returns the same instance, typed as the concrete control, so a caller can assign
        /// and configure it in one expression, as in t1 = Skinned(new TabControl(), "t1").
        /// </summary>
        private T Skinned<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Appends parts to a parent in argument order, which is also their render order. Strings
        /// are wrapped in LiteralControl so raw HTML such as table rows is emitted as written. Any
        /// other part is passed to the parent unchanged.
        /// </summary>
        private static void AddParts(Control parent, params object[] parts)
        {
            // AddParsedSubObject is reachable only through the IParserAccessor interface. Going
            // through it, rather than through Controls.Add, lets a parent that overrides it, such
            // as a tab or group control, handle or accept its children the same way it would in
            // declarative markup.
            IParserAccessor accessor = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        #endregion

        #region Content placeholders

        /// <summary>
        /// Fills the toolbar placeholder with four navigation and action buttons, each stored in an
        /// inherited field so the base class can use them later.
        /// </summary>
        private void BuildToolbar(Control container)
        {
            // TemplateControl = this ties each button to this page, so relative URLs and resources
            // resolve against the page. The buttons are created with object initializers and never
            // passed through Skinned, so no theme skin is applied to them here.
            backToListButton = new BackToListButton { TemplateControl = this, ID = "backToListButton", NavigateUrl = "Imports.aspx" };
            // AddIdToUrl is turned off only for the New button. The save and delete buttons take a
            // NavigateBackUrl to the list page rather than a NavigateUrl.
            newButton = new NewButton { TemplateControl = this, ID = "newButton", NavigateUrl = "ImportDetail.aspx", AddIdToUrl = false };
            saveButton = new SaveButton { TemplateControl = this, ID = "saveButton", NavigateBackUrl = "Imports.aspx" };
            deleteButton = new DeleteButton { TemplateControl = this, ID = "deleteButton", NavigateBackUrl = "Imports.aspx" };

            // The line-break and space strings only reproduce the whitespace between the buttons
            // in the rendered HTML; removing them changes spacing, not behavior.
            AddParts(container,
                "\r\n        ", backToListButton,
                "\r\n        ", newButton,
                "\r\n        ", saveButton,
                "\r\n        ", deleteButton,
                "\r\n");
        }

        private void BuildNavigation(Control container)
        {
            // Creates the navigation control with both ShowSeznam and ShowDetail set to true.
            dnImport = new DnImport { TemplateControl = this, ID = "dnImport", ShowSeznam = true, ShowDetail = true };
            AddParts(container, "\r\n    ", dnImport, "\r\n");
        }

        private void BuildQuickNavigation(Control container)
        {
            // Creates the quick-navigation import button in its wide form, with a fixed next-arrow
            // image.
            ib = new ImportButton { TemplateControl = this, ID = "ib", ShowWide = true, ImageUrl = "images/system/next.png" };
            AddParts(container, "\r\n    ", ib, "\r\n");
        }

        /// <summary>
        /// Builds the main content. It holds the entity form, whose children are the whole tab set,
        /// plus a hidden input that sits next to the form, not inside it.
        /// </summary>
        private void BuildContent(Control container)
        {
            CommonControls.EntityForm form = new CommonControls.EntityForm();
            // Stores the form in the inherited field before it is configured, so the base class
            // sees the same instance these steps go on to set up.
            entityForm = form;
            form.TemplateControl = this;
            form.ApplyStyleSheetSkin(this);
            form.ID = "entityForm";
            // BuildTabs runs here as an argument. Every tab, group and field control on the page
            // is therefore created and stored in its field before the form's event handlers are
            // attached.
            AddParts(form, "\r\n\r\n    ", BuildTabs(), "\r\n\r\n    ");
            // Routes the form's lifecycle events to the inherited handlers. They cover creating
            // the business layer, the entity and the filter; binding before and after; and saving,
            // plus the step after a save. The form raises these; this page only connects them.
            form.CreateBL += entityForm_CreateBL;
            form.CreateEntity += entityForm_CreateEntity;
            form.CreateFilter += entityForm_CreateFilter;
            form.AfterBinding += entityForm_AfterBinding;
            form.SaveEntity += entityForm_SaveEntity;
            form.BeforeBinding += entityForm_BeforeBinding;
            form.AfterSave += entityForm_AfterSave;

            // A plain hidden form field that posts back under the name sel_tab2, with an initial
            // value of "10". Name is set explicitly alongside ID, so the value can be read from
            // the form collection under exactly this name.
            sel_tab2 = new HtmlInputHidden { TemplateControl = this, ID = "sel_tab2", Name = "sel_tab2", Value = "10" };

            // The hidden field is added after the form, as a sibling in the placeholder, not as a
            // child of the entity form.
            AddParts(container, "\r\n\r\n    ", form, "\r\n\r\n    ", sel_tab2, "\r\n\r\n");
        }

        #endregion

        #region Tabs

        /// <summary>
        /// Creates the top-level tab control and fills it with five tab pages. The order of the
        /// parts is the order of the tabs: general, roles, notifications, scripts, XML.
        /// </summary>
        private CommonControls.TabControl BuildTabs()
        {
            t1 = Skinned(new CommonControls.TabControl(), "t1");
            AddParts(t1,
                "\r\n        ", BuildGeneralTab(),
                "\r\n        ", BuildRolesTab(),
                "\r\n        ", BuildNotificationTab(),
                "\r\n        ", BuildScriptsTab(),
                "\r\n        ", BuildXmlTab(),
                "\r\n    ");
            return t1;
        }

        /// <summary>
        /// Builds the general tab. It creates five groups of fields and then the audit block, all
        /// of which bind to entity properties named by their DataField.
        /// </summary>
        private CommonControls.TabPage BuildGeneralTab()
        {
            tp1 = Skinned(new CommonControls.TabPage(), "tp1");
            tp1.Title = Res("locTab1.Title");

            // The groups are built into locals first and added afterwards. The order they are
            // added in, not the order they are built in, decides how they appear on the tab.
            GroupItem basic = BuildBasicGroup();
            GroupItem access = BuildAccessGroup();
            GroupItem source = BuildSourceGroup();
            GroupItem target = BuildTargetGroup();
            GroupItem updateType = BuildUpdateTypeGroup();
            // The audit item is created without Skinned and without TemplateControl, unlike the
            // groups. ShowDeleteRow is turned on.
            AuditItemUC1 = new AuditItem { ID = "AuditItemUC1", ShowDeleteRow = true };

            AddParts(tp1,
                "\r\n            ", basic,
                "\r\n\r\n            ", access,
                "\r\n\r\n            ", source,
                "\r\n\r\n            ", target,
                "\r\n\r\n            ", updateType,
                "\r\n\r\n            ", AuditItemUC1,
                "\r\n        ");
            return tp1;
        }

        /// <summary>
        /// Builds the roles tab. It holds a single group, the role-assignment form and grid built
        /// by BuildRolesGroup.
        /// </summary>
        private CommonControls.TabPage BuildRolesTab()
        {
            TabPage1 = Skinned(new CommonControls.TabPage(), "TabPage1");
            TabPage1.Title = Res("locTab2.Title");
            AddParts(TabPage1, "\r\n            ", BuildRolesGroup(), "\r\n        ");
            return TabPage1;
        }

        private CommonControls.TabPage BuildNotificationTab()
        {
            TabPage2 = Skinned(new CommonControls.TabPage(), "TabPage2");
            TabPage2.Title = Res("locTab3.Title");

            // Creates the notification user control by its generated class rather than by loading
            // its .ascx file. InitializeAsUserControl must be called on an instance created this
            // way so that it sets up its own child controls and ties itself to the page.
            controls_notificationsetuc_ascx notifications = new controls_notificationsetuc_ascx();
            notificationSetUC = notifications;
            notifications.InitializeAsUserControl(Page);
            notifications.ID = "notificationSetUC";
            // ParentType tells the shared notification control which kind of owner it is editing;
            // here it is set to Import.
            notifications.ParentType = NotificationSetType.Import;

            AddParts(TabPage2, "\r\n            ", notifications, "\r\n        ");
            return TabPage2;
        }

        /// <summary>
        /// Builds the scripts tab, which holds the workflow group followed by the group of script
        /// editors.
        /// </summary>
        private CommonControls.TabPage BuildScriptsTab()
        {
            TabPage3 = Skinned(new CommonControls.TabPage(), "TabPage3");
            TabPage3.Title = Res("locTab4.Title");
            GroupItem workflow = BuildWorkflowGroup();
            GroupItem scripts = BuildScriptsGroup();
            AddParts(TabPage3, "\r\n\r\n            ", workflow, "\r\n\r\n            ", scripts, "\r\n        ");
            return TabPage3;
        }

        /// <summary>
        /// Builds the XML transformation tab, which holds a single group.
        /// </summary>
        private CommonControls.TabPage BuildXmlTab()
        {
            tpXmlTrans = Skinned(new CommonControls.TabPage(), "tpXmlTrans");
            tpXmlTrans.Title = Res("tab5.Title");
            AddParts(tpXmlTrans, "\r\n            ", BuildXmlGroup(), "\r\n        ");
            return tpXmlTrans;
        }

        #endregion

        #region General tab groups

        /// <summary>
        /// Builds the basic-data group. The literal HTML sets out a four-column table: title, data,
        /// title, data. A wide field takes its title cell plus colspan="3", making 1 + 3 = 4
        /// columns.
        /// </summary>
        private GroupItem BuildBasicGroup()
        {
            GroupItem1 = Skinned(new GroupItem(), "GroupItem1");
            GroupItem1.Title = Res("GroupItem1.Title");

            // Each field is a pair: a TitleItem label, created with the tag name og:TitleItem, and
            // an input item whose DataField names the entity property it binds to. Mandatory is
            // set on both the label and, where required, the input.
            tCode = new TitleItem("og:TitleItem") { ID = "tCode", Mandatory = true, Text = Res("tCode.Text") };
            // The code field is required and limited to 50 characters.
            Code = new TextItem { ID = "Code", DataField = "Code", MaxLength = 50, Mandatory = true };

            // The edit icon inside an anchor forms a separate cell next to the code input. No href
            // or handler is set on the anchor here; it only gets an ID.
            codeChangeImg = new HtmlImage { Border = 0, Src = "Images/edit.png", ID = "codeChangeImg", Alt = Res("codeChangeImg.alt") };
            codeChange = new HtmlAnchor { ID = "codeChange" };
            AddParts(codeChange, codeChangeImg);
            // The HtmlTableCell is created with tag name td and given the class r25, so it renders
            // as its own cell inside the nested table that holds the code.
            tdCode = new HtmlTableCell("td") { ID = "tdCode" };
            tdCode.Attributes["class"] = "r25";
            AddParts(tdCode, codeChange);

            tName = new TitleItem("og:TitleItem") { ID = "tName", Mandatory = true, Text = Res("tName.Text") };
            // The name uses a localized text item bound to Name_Loc rather than Name. TitleItemId
            // links it to its label, tName, by ID.
            Name = new LocalizeTextItem { ID = "Name", DataField = "Name_Loc", MaxLength = 50, Mandatory = true, TitleItemId = "tName" };

            tDescription = new TitleItem("og:TitleItem") { ID = "tDescription", Text = Res("tDescription.Text") };
            // The description is a five-row text area and is optional.
            Description = new TextItem { ID = "Description", DataField = "Description", Rows = 5, Mandatory = false };

            tEnabled = new TitleItem("og:TitleItem") { ID = "tEnabled", Text = Res("tEnabled.Text") };
            Enabled = new CheckboxItem { ID = "Enabled", DataField = "Enabled" };

            tForIntegration = new TitleItem("og:TitleItem") { ID = "tForIntegration", Text = Res("tForIntegration.Text") };
            ForIntegration = new CheckboxItem { ID = "ForIntegration", DataField = "ForIntegration" };

            // Each string closes the previous cell or row and opens the next, so the strings and
            // controls must stay in step. Moving or dropping a control without its surrounding
            // markup leaves the HTML table unbalanced.
            AddParts(GroupItem1,
                "\r\n                <tr>\r\n                    ", tCode,
                "\r\n                    <td>\r\n                        <table class=\"item\">\r\n                            <tr>\r\n                                <td>", Code,
                "</td>\r\n                                ", tdCode,
                "\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tName,
                "\r\n                    <td colspan=\"3\">\r\n                        ", Name,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tDescription,
                "\r\n                    <td colspan=\"3\">\r\n                        ", Description,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tEnabled,
                "\r\n                    <td class=\"data50\">\r\n                        ", Enabled,
                "\r\n                    </td>\r\n                    ", tForIntegration,
                "\r\n                    <td class=\"data50\">\r\n                        ", ForIntegration,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return GroupItem1;
        }

        /// <summary>
        /// Builds the access group, a single row of two checkboxes that switch on running the
        /// import from a URL and through web services.
        /// </summary>
        private GroupItem BuildAccessGroup()
        {
            GroupItem5 = Skinned(new GroupItem(), "GroupItem5");
            GroupItem5.Title = Res("GroupItem5.Title");

            tEnableRunFromUrl = new TitleItem("og:TitleItem") { ID = "tEnableRunFromUrl", Text = Res("tEnableRunFromUrl.Text") };
            EnableRunFromUrl = new CheckboxItem { ID = "EnableRunFromUrl", DataField = "EnableRunFromUrl" };
            // The web-services checkbox's label uses the generic ID TitleItem3; its text still
            // comes from the resource with the same key.
            TitleItem3 = new TitleItem("og:TitleItem") { ID = "TitleItem3", Text = Res("TitleItem3.Text") };
            EnableWebServices = new CheckboxItem { ID = "EnableWebServices", DataField = "EnableWebServices" };

            AddParts(GroupItem5,
                "\r\n                <tr>\r\n                    ", tEnableRunFromUrl,
                "\r\n                    <td class=\"data50\">\r\n                        ", EnableRunFromUrl,
                "\r\n                    </td>\r\n                    ", TitleItem3,
                "\r\n                    <td class=\"data50\">\r\n                        ", EnableWebServices,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return GroupItem5;
        }

        /// <summary>
        /// Builds the source group: source type and path, file format, encoding, the option to save
        /// the file content, and the CSV and XML rows.
        /// </summary>
        private GroupItem BuildSourceGroup()
        {
            GroupItem2 = Skinned(new GroupItem(), "GroupItem2");
            GroupItem2.Title = Res("GroupItem2.Title");

            tSourceType = new TitleItem("og:TitleItem") { ID = "tSourceType", Mandatory = true, Text = Res("tSourceType.Text") };
            // Source type and format type post back as soon as they change, so the server can
            // respond to a new choice during the same edit.
            SourceType = new DropDownItem { ID = "SourceType", DataField = "SourceType", Mandatory = true, AutoPostBack = true };

            // A spacer cell holding only a non-breaking space. It has an ID, so it can be
            // referenced from code.
            emptySourcePath = new HtmlTableCell("td") { ID = "emptySourcePath" };
            AddParts(emptySourcePath, "&nbsp;");

            tSourcePath = new TitleItem("og:TitleItem") { ID = "tSourcePath", Text = Res("tSourcePath.Text") };
            SourcePath = new TextItem { ID = "SourcePath", DataField = "SourcePath", Mandatory = false };

            tFormatType = new TitleItem("og:TitleItem") { ID = "tFormatType", Mandatory = true, Text = Res("tFormatType.Text") };
            FormatType = new DropDownItem { ID = "FormatType", DataField = "FormatType", Mandatory = true, AutoPostBack = true };

            tEncodingCodePage = new TitleItem("og:TitleItem") { ID = "tEncodingCodePage", Mandatory = true, Text = Res("tEncodingCodePage.Text") };
            // The encoding drop-down is required; no items are added to it here.
            EncodingCodePage = new DropDownItem { ID = "EncodingCodePage", DataField = "EncodingCodePage", Mandatory = true };

            tSaveFileContent = new TitleItem("og:TitleItem") { ID = "tSaveFileContent", Text = Res("tSaveFileContent.Text") };
            SaveFileContent = new CheckboxItem { ID = "SaveFileContent", DataField = "SaveFileContent" };

            // The CSV and XML rows are built as separate TrItem controls with their own IDs, so
            // each row can be addressed as a whole. They are added in the order separator, column
            // count, fixed size, mask, XML path, which is the same order they are built in.
            TrItem csvRow1 = BuildCsvSeparatorRow();
            TrItem csvRow4 = BuildCsvColumnCountRow();
            TrItem csvRow2 = BuildCsvFixedSizeRow();
            TrItem csvRow3 = BuildCsvFixedMaskRow();
            TrItem xmlRow = BuildXmlPathRow();

            AddParts(GroupItem2,
                "\r\n                <tr>\r\n                    ", tSourceType,
                "\r\n                    <td class=\"data50\">\r\n                        ", SourceType,
                "\r\n                    </td>\r\n                    ", emptySourcePath,
                "\r\n                    ", tSourcePath,
                "\r\n                    <td class=\"data50\">\r\n                        ", SourcePath,
                "&nbsp;\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tFormatType,
                "\r\n                    <td class=\"data50\">\r\n                        ", FormatType,
                "\r\n                    </td>\r\n                    ", tEncodingCodePage,
                "\r\n                    <td class=\"data50\">\r\n                        ", EncodingCodePage,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tSaveFileContent,
                "\r\n                    <td class=\"data50\">\r\n                        ", SaveFileContent,
                "\r\n                    </td>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                </tr>\r\n\r\n                ", csvRow1,
                "\r\n                ", csvRow4,
                "\r\n                ", csvRow2,
                "\r\n                ", csvRow3,
                "\r\n\r\n                ", xmlRow,
                "\r\n            ");
            return GroupItem2;
        }

        /// <summary>
        /// Builds the first CSV row: whether the file has a header, and the separator. The
        /// separator is either a tab, given by a checkbox, or another single character.
        /// </summary>
        private TrItem BuildCsvSeparatorRow()
        {
            trCsv1 = Skinned(new TrItem(), "trCsv1");

            tCsvHasHeader = new TitleItem("og:TitleItem") { ID = "tCsvHasHeader", Mandatory = true, Text = Res("tCsvHasHeader.Text") };
            CsvHasHeader = new CheckboxItem { ID = "CsvHasHeader", DataField = "CsvHasHeader", Mandatory = true };
            tCsvSeparator = new TitleItem("og:TitleItem") { ID = "tCsvSeparator", Mandatory = true, Text = Res("tCsvSeparator.Text") };
            // Localize controls supply the fixed text "tab" and "other" next to the separator
            // inputs.
            locTab = new Localize { ID = "locTab", Text = Res("locTab.Text") };
            // CheckboxItem1 binds to CsvSeparatorTab, while the text box after it binds to
            // CsvSeparator.
            CheckboxItem1 = new CheckboxItem { ID = "CheckboxItem1", DataField = "CsvSeparatorTab" };
            locOther = new Localize { ID = "locOther", Text = Res("locOther.Text") };
            // MaxLength = 1 holds the custom separator to a single character.
            CsvSeparator = new TextItem { ID = "CsvSeparator", DataField = "CsvSeparator", MaxLength = 1, Mandatory = false };

            AddParts(trCsv1,
                "\r\n                    ", tCsvHasHeader,
                "\r\n                    <td class=\"data50\">\r\n                        ", CsvHasHeader,
                "\r\n                    </td>\r\n                    ", tCsvSeparator,
                "\r\n                    <td class=\"data50\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>", locTab,
                "&nbsp;</td><td>", CheckboxItem1,
                "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n                                <td>", locOther,
                "&nbsp;</td><td>", CsvSeparator,
                "</td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                ");
            return trCsv1;
        }

        /// <summary>
        /// Builds the row for the number of CSV columns, an integer input. Its title is marked
        /// mandatory, while the input itself has Mandatory = false.
        /// </summary>
        private TrItem BuildCsvColumnCountRow()
        {
            trCsv4 = Skinned(new TrItem(), "trCsv4");

            tCsvColumnCount = new TitleItem("og:TitleItem") { ID = "tCsvColumnCount", Mandatory = true, Text = Res("tCsvColumnCount.Text") };
            CsvColumnCount = new IntegerItem { ID = "CsvColumnCount", DataField = "CsvColumnCount", Mandatory = false };

            AddParts(trCsv4,
                "\r\n                    ", tCsvColumnCount,
                "\r\n                    <td>\r\n                        ", CsvColumnCount,
                "\r\n                    </td>\r\n                ");
            return trCsv4;
        }

        /// <summary>
        /// Builds the row for the fixed-column-size checkbox. It posts back when toggled, so the
        /// page can react when the mask row below becomes relevant.
        /// </summary>
        private TrItem BuildCsvFixedSizeRow()
        {
            trCsv2 = Skinned(new TrItem(), "trCsv2");

            tCsvFixedColumnSize = new TitleItem("og:TitleItem") { ID = "tCsvFixedColumnSize", Mandatory = true, Text = Res("tCsvFixedColumnSize.Text") };
            CsvFixedColumnSize = new CheckboxItem { ID = "CsvFixedColumnSize", DataField = "CsvFixedColumnSize", Mandatory = true, AutoPostBack = true };

            AddParts(trCsv2,
                "\r\n                    ", tCsvFixedColumnSize,
                "\r\n                    <td>\r\n                        ", CsvFixedColumnSize,
                "\r\n                    </td>\r\n                ");
            return trCsv2;
        }

        /// <summary>
        /// Builds the fixed-column mask row, whose text input of up to 500 characters spans the
        /// three columns to the right of the title.
        /// </summary>
        private TrItem BuildCsvFixedMaskRow()
        {
            trCsv3 = Skinned(new TrItem(), "trCsv3");

            tCsvFixedColumnMask = new TitleItem("og:TitleItem") { ID = "tCsvFixedColumnMask", Text = Res("tCsvFixedColumnMask.Text") };
            CsvFixedColumnMask = new TextItem { ID = "CsvFixedColumnMask", DataField = "CsvFixedColumnMask", MaxLength = 500 };

            AddParts(trCsv3,
                "\r\n                    ", tCsvFixedColumnMask,
                "\r\n                    <td colspan=\"3\">\r\n                        ", CsvFixedColumnMask,
                "\r\n                    </td>\r\n                ");
            return trCsv3;
        }

        /// <summary>
        /// Builds the XML path row, a text input of up to 500 characters whose title is marked
        /// mandatory.
        /// </summary>
        private TrItem BuildXmlPathRow()
        {
            trXml1 = Skinned(new TrItem(), "trXml1");

            tXmlPath = new TitleItem("og:TitleItem") { ID = "tXmlPath", Mandatory = true, Text = Res("tXmlPath.Text") };
            XmlPath = new TextItem { ID = "XmlPath", DataField = "XmlPath", MaxLength = 500 };

            AddParts(trXml1,
                "\r\n                    ", tXmlPath,
                "\r\n                    <td>\r\n                        ", XmlPath,
                "\r\n                    </td>\r\n                ");
            return trXml1;
        }

        /// <summary>
        /// Builds the target group: the destination type, the model and class row, the filter row,
        /// and a panel for column mappings.
        /// </summary>
        private GroupItem BuildTargetGroup()
        {
            GroupItem3 = Skinned(new GroupItem(), "GroupItem3");
            GroupItem3.Title = Res("GroupItem3.Title");

            tDestinationalTypeIm = new TitleItem("og:TitleItem") { ID = "tDestinationalTypeIm", Mandatory = true, Text = Res("tDestinationalTypeIm.Text") };
            // The destination type has no DataField, so entity binding does not fill it in.
            // AddNullRow = false leaves it without an empty choice, and any change posts back to
            // the handler wired on the next line.
            DestinationalTypeIm = new DropDownItem { ID = "DestinationalTypeIm", Mandatory = true, AddNullRow = false, AutoPostBack = true };
            DestinationalTypeIm.SelectedIndexChanged += DestinationalTypeIm_SelectedIndexChanged;

            TrItem modelRow = BuildModelRow();
            TrItem filterRow = BuildFilterRow();

            TitleItem1 = new TitleItem("og:TitleItem") { ID = "TitleItem1", Text = Res("TitleItem1.Text") };
            // The columns panel is added with no children here.
            pColumns = Skinned(new Panel(), "pColumns");

            // The spacer rows and colspan="4" cells keep every row four columns wide, so the
            // columns panel spans the full width of the group.
            AddParts(GroupItem3,
                "\r\n                <tr>\r\n                    ", tDestinationalTypeIm,
                "\r\n                    <td class=\"data50\">\r\n                        ", DestinationalTypeIm,
                "\r\n                    </td>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                </tr>\r\n                ", modelRow,
                "\r\n                ", filterRow,
                "\r\n                <tr>\r\n                    <td colspan=\"4\">&nbsp;</td>\r\n                </tr>\r\n                <tr>\r\n                    ", TitleItem1,
                "\r\n                    <td colspan=\"3\">&nbsp;</td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"data100\" colspan=\"4\">\r\n                        ", pColumns,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return GroupItem3;
        }

        /// <summary>
        /// Builds the model and class row. Both drop-downs post back on change and have handlers.
        /// </summary>
        private TrItem BuildModelRow()
        {
            trModel = Skinned(new TrItem(), "trModel");

            tModelId = new TitleItem("og:TitleItem") { ID = "tModelId", Mandatory = true, Text = Res("tModelId.Text") };
            // ModelId has no DataField, so only the handlers work with it. ClassDefId, further
            // down, is bound to the entity's ClassDefId.
            ModelId = new DropDownItem { ID = "ModelId", Mandatory = false, AutoPostBack = true };
            ModelId.SelectedIndexChanged += ModelId_SelectedIndexChanged;

            tClassDefId = new TitleItem("og:TitleItem") { ID = "tClassDefId", Mandatory = true, Text = Res("tClassDefId.Text") };
            ClassDefId = new DropDownItem { ID = "ClassDefId", DataField = "ClassDefId", Mandatory = false, AutoPostBack = true };
            ClassDefId.SelectedIndexChanged += ClassDefId_SelectedIndexChanged;

            AddParts(trModel,
                "\r\n                    ", tModelId,
                "\r\n                    <td class=\"data50\">\r\n                        ", ModelId,
                "\r\n                    </td>\r\n                    ", tClassDefId,
                "\r\n                    <td class=\"data50\">\r\n                        ", ClassDefId,
                "\r\n                    </td>\r\n                ");
            return trModel;
        }

        /// <summary>
        /// Builds the filter row. The filter editor spans three columns and binds to the entity's
        /// Filter property. Its label text comes from the key tFilters.Text.
        /// </summary>
        private TrItem BuildFilterRow()
        {
            trFilter = Skinned(new TrItem(), "trFilter");

            tFilter = new TitleItem("og:TitleItem") { ID = "tFilter", Text = Res("tFilters.Text") };
            Filter = new DataFilterItem { ID = "Filter", DataField = "Filter" };

            AddParts(trFilter,
                "\r\n                    ", tFilter,
                "\r\n                    <td class=\"data100\" colspan=\"3\">\r\n                        ", Filter,
                "\r\n                    </td>\r\n                ");
            return trFilter;
        }

        /// <summary>
        /// Builds the update-type group: the flags for insert, update and delete, the two
        /// row-deletion options, and the handling of duplicate and deleted rows.
        /// </summary>
        private GroupItem BuildUpdateTypeGroup()
        {
            GroupItem4 = Skinned(new GroupItem(), "GroupItem4");
            GroupItem4.Title = Res("GroupItem4.Title");

            TitleItem2 = new TitleItem("og:TitleItem") { ID = "TitleItem2", Mandatory = false, Text = Res("TitleItem2.Text") };
            // In this group the labels are Mandatory = false while their checkboxes are Mandatory
            // = true.
            EnableInsert = new CheckboxItem { ID = "EnableInsert", DataField = "EnableInsert", Mandatory = true };

            tDeleteAllRowsBeforeImport = new TitleItem("og:TitleItem") { ID = "tDeleteAllRowsBeforeImport", Mandatory = false, Text = Res("tDeleteAllRowsBeforeImport.Text") };
            DeleteAllRowsBeforeImport = new CheckboxItem { ID = "DeleteAllRowsBeforeImport", DataField = "DeleteAllRowsBeforeImport", Mandatory = true };

            tEnableUpdate = new TitleItem("og:TitleItem") { ID = "tEnableUpdate", Mandatory = false, Text = Res("tEnableUpdate.Text") };
            EnableUpdate = new CheckboxItem { ID = "EnableUpdate", DataField = "EnableUpdate", Mandatory = true };

            tDeleteOtherRows = new TitleItem("og:TitleItem") { ID = "tDeleteOtherRows", Mandatory = false, Text = Res("tDeleteOtherRows.Text") };
            DeleteOtherRows = new CheckboxItem { ID = "DeleteOtherRows", DataField = "DeleteOtherRows", Mandatory = true };

            TitleItem4 = new TitleItem("og:TitleItem") { ID = "TitleItem4", Mandatory = false, Text = Res("TitleItem4.Text") };
            EnableDelete = new CheckboxItem { ID = "EnableDelete", DataField = "EnableDelete", Mandatory = true };

            // This label, and the deleted-row label below it, also take a Help text from the
            // resources.
            tIgnoreDupliciteRows = new TitleItem("og:TitleItem")
            {
                ID = "tIgnoreDupliciteRows",
                Mandatory = false,
                Help = Res("tIgnoreDupliciteRows.Help"),
                Text = Res("tIgnoreDupliciteRows.Text")
            };
            IgnoreDupliciteRows = new CheckboxItem { ID = "IgnoreDupliciteRows", DataField = "IgnoreDupliciteRows", Mandatory = true };

            tImportDeletedRow = new TitleItem("og:TitleItem")
            {
                ID = "tImportDeletedRow",
                Mandatory = false,
                Text = Res("tImportDeletedRow.Text"),
                Help = Res("tImportDeletedRow.Help")
            };
            // The deleted-row checkbox posts back when toggled, and its CheckedChanged event goes
            // to an inherited handler.
            ImportDeletedRow = new CheckboxItem { ID = "ImportDeletedRow", DataField = "ImportDeletedRow", Mandatory = true, AutoPostBack = true };
            ImportDeletedRow.CheckedChanged += ImportDeletedRow_CheckedChanged;

            // The third row starts with a two-column spacer, so EnableDelete sits in the
            // right-hand pair of columns, under DeleteOtherRows.
            AddParts(GroupItem4,
                "\r\n                <tr>\r\n                    ", TitleItem2,
                "\r\n                    <td class=\"data50\">\r\n                        ", EnableInsert,
                "\r\n                    </td>\r\n                    ", tDeleteAllRowsBeforeImport,
                "\r\n                    <td class=\"data50\">\r\n                        ", DeleteAllRowsBeforeImport,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tEnableUpdate,
                "\r\n                    <td class=\"data50\">\r\n                        ", EnableUpdate,
                "\r\n                    </td>\r\n                    ", tDeleteOtherRows,
                "\r\n                    <td class=\"data50\">\r\n                        ", DeleteOtherRows,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                    ", TitleItem4,
                "\r\n                    <td class=\"data50\">\r\n                        ", EnableDelete,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tIgnoreDupliciteRows,
                "\r\n                    <td class=\"data50\">\r\n                        ", IgnoreDupliciteRows,
                "\r\n                    </td>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                </tr>\r\n                <tr>\r\n                    ", tImportDeletedRow,
                "\r\n                    <td class=\"data50\">\r\n                        ", ImportDeletedRow,
                "\r\n                    </td>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                </tr>\r\n            ");
            return GroupItem4;
        }

        #endregion

        #region Roles

        /// <summary>
        /// Builds the role-assignment group. The left cell holds a small form with a role picker,
        /// two operation checkboxes and an Add button; the right cell holds the grid of assigned
        /// roles and a tip.
        /// </summary>
        private GroupItem BuildRolesGroup()
        {
            giRoles = Skinned(new GroupItem(), "giRoles");
            giRoles.Title = Res("giRoles.Title");

            locRoles = new Localize { ID = "locRoles", Text = Res("locRoles.Text") };
            // The role picker binds its items through RoleName for display and RoleId for value.
            // It has no DataField, so the entity form does not bind it.
            newRole = new DropDownItem { ID = "newRole", DataTextField = "RoleName", DataValueField = "RoleId", Width = Unit.Pixel(200) };
            locOper = new Localize { ID = "locOper", Text = Res("locOper.Text") };

            // The two operation choices are standard ASP.NET checkboxes rather than CheckboxItem
            // controls, so they are not bound to entity properties. Their values are read when the
            // Add button is clicked.
            chbOperShowLog = Skinned(new CheckBox(), "chbOperShowLog");
            chbOperShowLog.Attributes["class"] = "checkbox";
            chbOperShowLog.Text = Res("chbOperShowLog.Text");

            chbOperRun = Skinned(new CheckBox(), "chbOperRun");
            chbOperRun.Attributes["class"] = "checkbox";
            chbOperRun.Text = Res("chbOperRun.Text");

            // The Add button's Click event goes to an inherited handler, which receives the
            // selected role and the two checkbox states.
            addNewRole = Skinned(new Button(), "addNewRole");
            addNewRole.CssClass = "gofilter button";
            addNewRole.Text = Res("addNewRole.Text");
            addNewRole.Click += addNewRole_Click;

            CommonControls.GridViewFce roles = BuildRolesGrid();

            locTip = new Localize { ID = "locTip", Text = Res("locTip.Text") };

            AddParts(giRoles,
                "\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <th class=\"fTitle\">", locRoles,
                "</th>\r\n                                    <td>", newRole,
                "</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <th class=\"fTitle\">", locOper,
                "</th>\r\n                                    <td>\r\n                                        ", chbOperShowLog,
                "<br />\r\n                                        ", chbOperRun,
                "<br />\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>&nbsp;</td>\r\n                                    <td>", addNewRole,
                "</td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                        <td style=\"padding-left: 20px\">\r\n                            ", roles,
                "\r\n                            <div class=\"tip\">", locTip,
                "</div>\r\n                        </td>\r\n                    </tr>\r\n                ");
            return giRoles;
        }

        /// <summary>
        /// Builds the grid of roles assigned to this import. The row key is Id, while the link
        /// column uses RoleId.
        /// </summary>
        private CommonControls.GridViewFce BuildRolesGrid()
        {
            gvRoles = Skinned(new CommonControls.GridViewFce(), "gvRoles");
            // DataKeyNames = Id makes each row's Id value available by row index. The delete
            // handler uses it to identify which assignment to remove.
            gvRoles.DataKeyNames = new[] { "Id" };
            gvRoles.DeleteColumnIndex = 999;
            gvRoles.SelectColumnIndex = 0;
            gvRoles.ShowRowCount = false;
            gvRoles.ShowDeleteQuestionWithId = false;

            // Builds a link for each row from its RoleId. A row with RoleId 7, for example, links
            // to RoleDetail.aspx?Id=7.
            gvRoles.Columns.Add(new HyperLinkField
            {
                DataNavigateUrlFields = new[] { "RoleId" },
                DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}",
                DataTextField = "RoleName",
                SortExpression = "RoleName",
                HeaderText = Res("dfRoleName.HeaderText")
            });
            // The operation value is rendered by ImportRoleOperationBoundField rather than by a
            // plain BoundField.
            gvRoles.Columns.Add(new ImportRoleOperationBoundField
            {
                DataField = "Operation",
                SortExpression = "Operation",
                HeaderText = Res("dfOperation.HeaderText")
            });
            // An image-based delete command in a narrow, centered column. Clicking it raises
            // RowDeleting, which is wired below.
            gvRoles.Columns.Add(new CommandField
            {
                ButtonType = ButtonType.Image,
                DeleteImageUrl = "~/Images/del.png",
                ItemStyle = { HorizontalAlign = HorizontalAlign.Center, Width = Unit.Pixel(20) },
                ShowDeleteButton = true,
                DeleteText = Res("dfDelete.DeleteText")
            });

            gvRoles.EmptyDataText = Res("gvRoles.EmptyDataText");
            // RowDataBound runs for each row as it is bound; RowDeleting runs when a row's delete
            // image is clicked.
            gvRoles.RowDataBound += gvRoles_RowDataBound;
            gvRoles.RowDeleting += gvRoles_RowDeleting;
            return gvRoles;
        }

        #endregion

        #region Scripts

        /// <summary>
        /// Builds the workflow group, which holds a single optional drop-down bound to
        /// RunWorkflowSegAfterRun.
        /// </summary>
        private GroupItem BuildWorkflowGroup()
        {
            giWf = Skinned(new GroupItem(), "giWf");
            giWf.Title = Res("giWf.Title");

            tRunWorkflowSegAfterRun = new TitleItem("og:TitleItem") { ID = "tRunWorkflowSegAfterRun", Mandatory = false, Text = Res("tRunWorkflowSegAfterRun.Text") };
            RunWorkflowSegAfterRun = new DropDownItem { ID = "RunWorkflowSegAfterRun", DataField = "RunWorkflowSegAfterRun", Mandatory = false };

            AddParts(giWf,
                "\r\n                <tr>\r\n                    ", tRunWorkflowSegAfterRun,
                "\r\n                    <td>\r\n                        ", RunWorkflowSegAfterRun,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return giWf;
        }

        /// <summary>
        /// Builds the script group. It is a nested tab control with four script editors, one for
        /// each stage of an import: before the run, after insertion into the import table, before
        /// insert or update of the data row, and after the run.
        /// </summary>
        private GroupItem BuildScriptsGroup()
        {
            GroupItem6 = Skinned(new GroupItem(), "GroupItem6");
            // The group's title comes from the key giScripts2.Title, not from one matching its ID.
            GroupItem6.Title = Res("giScripts2.Title");

            tc2 = Skinned(new CommonControls.TabControl(), "tc2");
            // Sets StartIndex on the nested tab control to 50.
            tc2.StartIndex = 50;

            // Each editor and its tab are assigned to inherited fields in pairs. The tabs are then
            // added in this same before-run to after-run order.
            RunScriptBeforeRun = CreateScript("RunScriptBeforeRun", "root-import-beforerun");
            TabPage4 = CreateScriptTab("TabPage4", "tab10.Title", RunScriptBeforeRun);

            RunScriptAfterInsertIntoImpTable = CreateScript("RunScriptAfterInsertIntoImpTable", "root-import-afterinsert");
            TabPage5 = CreateScriptTab("TabPage5", "tab20.Title", RunScriptAfterInsertIntoImpTable);

            RunScriptBeforeIUToDataRow = CreateScript("RunScriptBeforeIUToDataRow", "root-import-beforeiu");
            TabPage6 = CreateScriptTab("TabPage6", "tab30.Title", RunScriptBeforeIUToDataRow);

            RunScriptAfterRun = CreateScript("RunScriptAfterRun", "root-import-afterrun");
            TabPage7 = CreateScriptTab("TabPage7", "tab40.Title", RunScriptAfterRun);

            AddParts(tc2,
                "\r\n                            ", TabPage4,
                "\r\n                            ", TabPage5,
                "\r\n                            ", TabPage6,
                "\r\n                            ", TabPage7,
                "\r\n                        ");

            AddParts(GroupItem6,
                "\r\n                <tr>\r\n                    <td>\r\n                        ", tc2,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return GroupItem6;
        }

        /// <summary>
        /// Uses the ID as the DataField as well, so each editor binds to the entity property with
        /// the same name as the control. RootValue differs for each stage, and every editor gets a
        /// fixed height of 600.
        /// </summary>
        private static ScriptItem CreateScript(string id, string rootValue)
        {
            return new ScriptItem { ID = id, DataField = id, RootValue = rootValue, Height = 600 };
        }

        /// <summary>
        /// Wraps one script editor in a single-cell table on its own skinned tab page. This method
        /// is an instance method because it needs Res and Skinned, whereas CreateScript is static.
        /// </summary>
        private CommonControls.TabPage CreateScriptTab(string id, string titleKey, ScriptItem script)
        {
            CommonControls.TabPage page = Skinned(new CommonControls.TabPage(), id);
            page.Title = Res(titleKey);
            AddParts(page,
                "\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ", script,
                "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            return page;
        }

        #endregion

        #region Xml

        /// <summary>
        /// Builds the XML group as one column: each title sits alone in its row, and its input sits
        /// in the row below.
        /// </summary>
        private GroupItem BuildXmlGroup()
        {
            giXml = Skinned(new GroupItem(), "giXml");
            // The group title is the fixed string "Xml" rather than a resource value.
            giXml.Title = "Xml";

            // The label's ID is tXmlNamespaces, but its text and help come from the
            // tXsltNamespaces keys.
            tXmlNamespaces = new TitleItem("og:TitleItem")
            {
                ID = "tXmlNamespaces",
                Mandatory = false,
                Text = Res("tXsltNamespaces.Text"),
                Help = Res("tXsltNamespaces.Help")
            };
            XmlNamespaces = new TextItem { ID = "XmlNamespaces", DataField = "XmlNamespaces", Rows = 4 };

            tXsltTransformation = new TitleItem("og:TitleItem") { ID = "tXsltTransformation", Mandatory = false, Text = Res("tXsltTransformation.Text") };
            // The XSLT editor is a 20-row text area bound to XsltTransformation. The namespaces
            // box above it has 4 rows.
            XsltTransformation = new TextItem { ID = "XsltTransformation", DataField = "XsltTransformation", Rows = 20 };

            AddParts(giXml,
                "\r\n                <tr>\r\n                    ", tXmlNamespaces,
                "\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ", XmlNamespaces,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ", tXsltTransformation,
                "\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ", XsltTransformation,
                "\r\n                    </td>\r\n                </tr>\r\n            ");
            return giXml;
        }

        #endregion
    }
}
