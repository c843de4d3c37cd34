/*
 * Builds the notification list page's control tree in code on top of the members and handlers
 * declared by Com.SelveDex.Notifications. Four content templates are registered against
 * master-page placeholders: a toolbar, navigation, a model filter and a main area with a grid
 * bound to an entity data source. Each Build method assigns the new control to the matching
 * base-class field, so the base handlers can reach the controls. Choosing a model posts back
 * through ModelId. The data source's AfterCreateFilter handler can then shape the filter before
 * GetByFilter and GetByFilterCount run. Literal texts are set first and then replaced by local
 * resource values.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Page class for the notification list. It has a model filter, a grid of the chosen model's
    /// notifications and an object data source. Event handlers and fields come from
    /// Com.SelveDex.Notifications.
    /// </summary>
    public class notifications_aspx : Com.SelveDex.Notifications, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared by every instance, so the dependency list is built by the first constructed page
        /// and reused by later ones.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        /// <summary>
        /// Sets the virtual path on each instance, but wraps the file dependency list only once per
        /// type.
        /// </summary>
        public notifications_aspx()
        {
            AppRelativeVirtualPath = "~/Notifications.aspx";
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Notifications.aspx",
                    "~/Controls/ScriptsAndStyles.ascx",
                    "~/Site.Master"
                };
                // The wrapped list is later handed to AddWrappedFileDependencies in
                // FrameworkInitialize, which ties this page to the page markup, the
                // ScriptsAndStyles control and the master file.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile. It throws InvalidCastException if the configured profile is
        /// of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        /// <summary>
        /// Hides the base ApplicationInstance with a typed view. The cast fails unless the running
        /// application object is a global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        /// <summary>
        /// Convert.ToString returns an empty string for a null resource, so a missing key gives an
        /// empty header or title rather than null.
        /// </summary>
        private string GetLocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Toolbar button that links to the detail page with no query string, which is the path
        /// used to create a notification.
        /// </summary>
        private NewButton BuildNewButton2()
        {
            NewButton button = new NewButton();
            // Assigned to the base field before setup so the base class always sees the same
            // instance that ends up in the toolbar.
            newButton2 = button;
            button.TemplateControl = this;
            button.ID = "newButton2";
            button.NavigateUrl = "NotificationDetail.aspx";
            return button;
        }

        private ReloadGridButton BuildReloadGridButton1()
        {
            ReloadGridButton button = new ReloadGridButton();
            ReloadGridButton1 = button;
            button.TemplateControl = this;
            button.ID = "ReloadGridButton1";
            return button;
        }

        /// <summary>
        /// Toolbar template body, invoked when the master page instantiates the cpTb placeholder.
        /// The whitespace literals only keep the rendered spacing.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildNewButton2());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildReloadGridButton1());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Model navigation link shows list and detail entries but hides the new-item entry.
        /// </summary>
        private DnModel BuildDnModel()
        {
            DnModel navigation = new DnModel();
            dnModel = navigation;
            navigation.TemplateControl = this;
            navigation.ID = "dnModel";
            navigation.ShowSeznam = true;
            navigation.ShowDetail = true;
            navigation.ShowDetailNew = false;
            return navigation;
        }

        private DnNotification BuildDnNotification()
        {
            DnNotification navigation = new DnNotification();
            dnNotification = navigation;
            navigation.TemplateControl = this;
            navigation.ID = "dnNotification";
            navigation.ShowSeznam = true;
            navigation.ShowDetail = false;
            return navigation;
        }

        /// <summary>
        /// Navigation template for cpDn. The model link comes first, then the notification list
        /// link.
        /// </summary>
        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDnModel());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDnNotification());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Label text stays the literal set here. No resource lookup replaces it.
        /// </summary>
        private Localize BuildMSelect()
        {
            Localize text = new Localize();
            mSelect = text;
            text.TemplateControl = this;
            text.ID = "mSelect";
            text.Text = "Zobrazit upozornění pro model:";
            return text;
        }

        /// <summary>
        /// AutoPostBack makes each selection change post back at once and raise
        /// ModelId_SelectedIndexChanged in the base class. NullText is shown while no model is
        /// chosen.
        /// </summary>
        private DropDownItem BuildModelId()
        {
            DropDownItem dropDown = new DropDownItem();
            ModelId = dropDown;
            dropDown.TemplateControl = this;
            dropDown.ID = "ModelId";
            dropDown.NullText = "--- Vyberte model ---";
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(ModelId_SelectedIndexChanged);
            return dropDown;
        }

        /// <summary>
        /// Filter template for cpF. It wraps the label and dropdown in a fixed-width two-cell table
        /// row.
        /// </summary>
        private void BuildFilterContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 470px\">\r\n            <tr>\r\n                <td style=\"width: 270px\">"));
            parser.AddParsedSubObject(BuildMSelect());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n                <td>"));
            parser.AddParsedSubObject(BuildModelId());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
        }

        /// <summary>
        /// The Id cell links to the detail page. For a row with Id 42, the format string yields
        /// NotificationDetail.aspx?Id=42.
        /// </summary>
        private HyperLinkField BuildIdColumn()
        {
            HyperLinkField column = new HyperLinkField();
            column.DataNavigateUrlFields = new string[] { "Id" };
            column.DataNavigateUrlFormatString = "NotificationDetail.aspx?Id={0}";
            column.DataTextField = "Id";
            column.HeaderText = "Id";
            column.SortExpression = "Id";
            column.ItemStyle.Width = new Unit(40d, UnitType.Pixel);
            return column;
        }

        private BoundField BuildCodeColumn()
        {
            BoundField column = new BoundField();
            column.DataField = "Code";
            column.HeaderText = "Kód";
            column.SortExpression = "Code";
            // Replaces the literal header just set with the localized one. The same pattern is
            // used by the other columns below.
            column.HeaderText = GetLocalText("dfCode.HeaderText");
            return column;
        }

        private BoundField BuildLanguageNameColumn()
        {
            BoundField column = new BoundField();
            column.DataField = "LanguageName";
            column.HeaderText = "Jazyk";
            column.SortExpression = "LanguageName";
            column.HeaderText = GetLocalText("dfLanguageName.HeaderText");
            return column;
        }

        /// <summary>
        /// Clicking the value raises a row command named Enabled, which gvData_RowCommand handles.
        /// </summary>
        private BoolButtonField BuildEnabledColumn()
        {
            BoolButtonField column = new BoolButtonField();
            column.DataTextField = "Enabled";
            column.HeaderText = "Povoleno";
            column.SortExpression = "Enabled";
            column.CommandName = "Enabled";
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Width = new Unit(40d, UnitType.Pixel);
            column.HeaderText = GetLocalText("dfEnabled.HeaderText");
            return column;
        }

        private BoundField BuildSubjectColumn()
        {
            BoundField column = new BoundField();
            column.DataField = "Subject";
            column.HeaderText = "Předmět";
            column.SortExpression = "Subject";
            column.HeaderText = GetLocalText("dfSubject.HeaderText");
            return column;
        }

        private BoolBoundField BuildIsHtmlColumn()
        {
            BoolBoundField column = new BoolBoundField();
            column.DataField = "IsHtml";
            column.HeaderText = "Formát HTML";
            column.SortExpression = "IsHtml";
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Width = new Unit(40d, UnitType.Pixel);
            column.HeaderText = GetLocalText("dfIsHtml.HeaderText");
            return column;
        }

        /// <summary>
        /// Image delete button in each row. Deletion goes through the data source's Delete method,
        /// keyed by the row's Id.
        /// </summary>
        private CommandField BuildDeleteColumn()
        {
            CommandField column = new CommandField();
            column.ButtonType = ButtonType.Image;
            column.DeleteImageUrl = "~/Images/del.png";
            column.DeleteText = "Smazat";
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Width = new Unit(20d, UnitType.Pixel);
            column.ShowDeleteButton = true;
            column.DeleteText = GetLocalText("dfDelete.DeleteText");
            return column;
        }

        /// <summary>
        /// Column order fixes the cell positions: Id, Code, LanguageName, Enabled, Subject, IsHtml,
        /// Delete.
        /// </summary>
        private void BuildGridColumns(DataControlFieldCollection columns)
        {
            columns.Add(BuildIdColumn());
            columns.Add(BuildCodeColumn());
            columns.Add(BuildLanguageNameColumn());
            columns.Add(BuildEnabledColumn());
            columns.Add(BuildSubjectColumn());
            columns.Add(BuildIsHtmlColumn());
            columns.Add(BuildDeleteColumn());
        }

        /// <summary>
        /// Builds the grid that lists notifications through odsData. Columns are added before the
        /// localized empty text and the event handlers are set.
        /// </summary>
        private GridViewFce BuildGvData()
        {
            GridViewFce grid = new GridViewFce();
            gvData = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvData";
            grid.AllowSorting = false;
            // The link to the data source is by ID string only, so this value and the ID set in
            // BuildOdsData must stay equal.
            grid.DataSourceID = "odsData";
            // Id is the row key the grid uses for the delete call's id parameter.
            grid.DataKeyNames = new string[] { "Id" };
            grid.EmptyDataText = "Nebylo nalezeno žádné upozornění.";
            grid.DeleteColumnIndex = 999;
            grid.SelectColumnIndex = 0;
            // With view state off, the grid keeps no rows between requests and gets its data from
            // odsData again on each postback.
            grid.EnableViewState = false;
            BuildGridColumns(grid.Columns);
            grid.EmptyDataText = GetLocalText("gvData.EmptyDataText");
            grid.RowCommand += new GridViewCommandEventHandler(gvData_RowCommand);
            grid.RowDataBound += new GridViewRowEventHandler(gvData_RowDataBound);
            return grid;
        }

        /// <summary>
        /// Data source that loads notifications from NotificationBL and deletes them there. Paging
        /// counts come from GetByFilterCount.
        /// </summary>
        private EntityObjectDataSource BuildOdsData()
        {
            EntityObjectDataSource dataSource = new EntityObjectDataSource();
            odsData = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "odsData";
            dataSource.TypeName = "Com.SelveDex.Common.BusinessLayers.NotificationBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.FilterTypeName = "Com.SelveDex.Common.Entities.NotificationFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.IsFiltered = false;
            dataSource.SelectCountMethod = "GetByFilterCount";
            dataSource.SelectMethod = "GetByFilter";
            dataSource.SortParameterName = "sort";
            dataSource.DeleteMethod = "Delete";
            // Declares the delete argument as Int32 so the Id key value reaches Delete as an
            // integer.
            Parameter idParameter = new Parameter();
            idParameter.Name = "id";
            idParameter.Type = TypeCode.Int32;
            dataSource.DeleteParameters.Add(idParameter);
            // Lets the base class adjust the NotificationFilter once it is created, for example to
            // apply the chosen model.
            dataSource.AfterCreateFilter += new AfterCreateFilterEventHandler(odsData_AfterCreateFilter);
            return dataSource;
        }

        /// <summary>
        /// Main template for cpC. The grid comes first and its data source after it, both in the
        /// same container.
        /// </summary>
        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(BuildGvData());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(BuildOdsData());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Sets page properties, then registers one template per master placeholder. The names
        /// cpTb, cpDn, cpF and cpC must match placeholder IDs in Site.Master.
        /// </summary>
        private void BuildControlTree(notifications_aspx page)
        {
            page.Title = "Seznam upozornění";
            page.HelpPageUrl = "Notifications";
            page.MasterPageFile = "~/Site.Master";
            page.Theme = "Theme_Black";
            // Runs before any GetLocalText call in this method and before the templates are
            // invoked.
            InitializeCulture();
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildToolbarContent)));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildNavigationContent)));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildFilterContent)));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
            // With a master page, the page itself gets only whitespace literals. All visible
            // content lives in the templates.
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // Overwrites the literal title set at the top with the localized title.
            page.Title = GetLocalText("pageTitle.Title");
        }

        /// <summary>
        /// The base setup must run before the tree is built. The shared dependency list is attached
        /// to each instance after that.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Fixed value specific to this page type. The person-properties page returns a different
        /// one.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -1980937264;
        }

        /// <summary>
        /// Delegates the whole request to the base page pipeline.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
