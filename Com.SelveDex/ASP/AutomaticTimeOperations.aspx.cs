/*
 * Builds the control tree of the automatic-time-operations list page in code rather than from
 * markup. FrameworkInitialize sets the master page, theme and culture. It then registers one
 * template builder for each content placeholder of the master page. Each builder creates its
 * controls, stores them in fields inherited from the base page so the base page's code can reach
 * them, and adds them in page order with whitespace literals between them. The grid finds its data
 * source by the ID "odsData". Event handlers for the checkbox and for the data source live in the
 * base class.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState is a marker interface: ASP.NET gives a page that carries it read-write
    /// access to session state.
    /// </summary>
    public class automatictimeoperations_aspx : Com.SelveDex.AutomaticTimeOperations, System.Web.SessionState.IRequiresSessionState
    {
        public automatictimeoperations_aspx()
        {
            // GetLocalResourceObject finds the page-local resource file through this path, so
            // LocalText depends on it being set.
            AppRelativeVirtualPath = "~/AutomaticTimeOperations.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then BuildPage adds this page's settings and
            // controls on top of it.
            base.FrameworkInitialize();
            BuildPage();
        }

        private void BuildPage()
        {
            HelpPageUrl = "AutomaticTimeOperations";
            // The master page and theme have to be assigned this early, because ASP.NET rejects
            // changes to them after the PreInit stage.
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // The culture is set before any LocalText call, such as the Title lookup below, so
            // resources resolve in the request's language.
            InitializeCulture();

            // Each key has to match a ContentPlaceHolder ID in Site.Master. The master page calls
            // the builder when it creates that placeholder's content.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilter));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));

            IParserAccessor parser = this;
            // These literals hold only whitespace, which is the only loose content a page bound to
            // a master page may have outside its content templates.
            AddLiteral(parser, "\r\n\r\n");
            AddLiteral(parser, "\r\n\r\n");
            AddLiteral(parser, "\r\n\r\n");
            AddLiteral(parser, "\r\n");

            Title = LocalText("pageTitle.Title");
        }

        private void BuildToolbar(Control container)
        {
            IParserAccessor parser = container;

            // The toolbar controls are assigned to fields rather than locals so the base page can
            // reach them after the tree is built.
            backToListButton = new BackToListButton();
            backToListButton.TemplateControl = this;
            backToListButton.ID = "backToListButton";
            backToListButton.NavigateUrl = "ClassDefs.aspx";
            backToListButton.Text = LocalText("backToListButton.Text");

            newButton2 = new NewButton();
            newButton2.TemplateControl = this;
            newButton2.ID = "newButton2";
            // Opens the detail page without an Id query parameter, unlike the grid's Id links.
            newButton2.NavigateUrl = "AutomaticTimeOperationDetail.aspx";

            ReloadGridButton1 = new ReloadGridButton();
            ReloadGridButton1.TemplateControl = this;
            ReloadGridButton1.ID = "ReloadGridButton1";

            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(backToListButton);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(newButton2);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(ReloadGridButton1);
            AddLiteral(parser, "\r\n");
        }

        private void BuildNavigation(Control container)
        {
            IParserAccessor parser = container;

            dnModel = new DnModel();
            dnModel.TemplateControl = this;
            dnModel.ID = "dnModel";
            // Each navigation control gets its own set of Show flags. Only dnModel turns on
            // ShowDetailNew, and dnAutomaticTimeOperation turns on only ShowSeznam.
            dnModel.ShowSeznam = true;
            dnModel.ShowDetail = true;
            dnModel.ShowDetailNew = true;

            dnClassDef = new DnClassDef();
            dnClassDef.TemplateControl = this;
            dnClassDef.ID = "dnClassDef";
            dnClassDef.ShowSeznam = true;
            dnClassDef.ShowDetail = true;

            dnQuery = new DnQuery();
            dnQuery.TemplateControl = this;
            dnQuery.ID = "dnQuery";
            dnQuery.ShowSeznam = true;
            dnQuery.ShowDetail = true;

            dnAutomaticTimeOperation = new DnAutomaticTimeOperation();
            dnAutomaticTimeOperation.TemplateControl = this;
            dnAutomaticTimeOperation.ID = "dnAutomaticTimeOperation";
            dnAutomaticTimeOperation.ShowSeznam = true;

            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(dnModel);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(dnClassDef);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(dnQuery);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(dnAutomaticTimeOperation);
            AddLiteral(parser, "\r\n");
        }

        private void BuildFilter(Control container)
        {
            IParserAccessor parser = container;

            chbOnlyActive = new CheckBox();
            chbOnlyActive.TemplateControl = this;
            chbOnlyActive.ApplyStyleSheetSkin(this);
            chbOnlyActive.ID = "chbOnlyActive";
            chbOnlyActive.Checked = false;
            // AutoPostBack makes each toggle post back at once, which raises CheckedChanged and
            // runs the base class's chbOnlyActive_CheckedChanged.
            chbOnlyActive.AutoPostBack = true;
            chbOnlyActive.Attributes["class"] = "checkbox";
            chbOnlyActive.Text = LocalText("chbOnlyActive.Text");
            chbOnlyActive.CheckedChanged += chbOnlyActive_CheckedChanged;

            AddLiteral(parser, "\r\n\t<div class=\"block\">\r\n        ");
            parser.AddParsedSubObject(chbOnlyActive);
            AddLiteral(parser, "\r\n\t</div>\r\n");
        }

        private void BuildContent(Control container)
        {
            IParserAccessor parser = container;

            AddLiteral(parser, "\r\n\r\n    ");
            // The grid and its data source go into the same container, so the DataSourceID
            // "odsData" can be resolved when the grid binds.
            parser.AddParsedSubObject(BuildGrid());
            AddLiteral(parser, "\r\n\r\n    ");
            parser.AddParsedSubObject(BuildDataSource());
            AddLiteral(parser, "\r\n\r\n");
        }

        private GridViewFce BuildGrid()
        {
            gvData = new GridViewFce();
            gvData.TemplateControl = this;
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            gvData.AllowSorting = true;
            gvData.DataSourceID = "odsData";
            // Each row's Id value becomes its data key, which identifies the row when its delete
            // button is used. It pairs with the Int32 "id" delete parameter set on odsData.
            gvData.DataKeyNames = new string[] { "Id" };
            gvData.DeleteColumnIndex = 999;
            gvData.SelectColumnIndex = 0;
            // With view state off, the grid does not keep its rows between requests and has to
            // rebind from odsData on every request, postbacks included.
            gvData.EnableViewState = false;

            HyperLinkField idField = new HyperLinkField();
            idField.DataNavigateUrlFields = new string[] { "Id" };
            // {0} is replaced by the row's Id, so a row with Id 42 links to
            // AutomaticTimeOperationDetail.aspx?Id=42.
            idField.DataNavigateUrlFormatString = "AutomaticTimeOperationDetail.aspx?Id={0}";
            idField.DataTextField = "Id";
            idField.HeaderText = "Id";
            idField.SortExpression = "Id";
            idField.ItemStyle.Width = Unit.Pixel(40);
            gvData.Columns.Add(idField);

            BoundField codeField = new BoundField();
            codeField.DataField = "Code";
            codeField.SortExpression = "Code";
            // Each header is fetched from the page's local resources, so the column titles follow
            // the current culture.
            codeField.HeaderText = LocalText("dfCode.HeaderText");
            gvData.Columns.Add(codeField);

            BoundField nameField = new BoundField();
            nameField.DataField = "Name";
            nameField.SortExpression = "Name";
            nameField.HeaderText = LocalText("dfName.HeaderText");
            gvData.Columns.Add(nameField);

            BoolBoundField enabledField = new BoolBoundField();
            enabledField.DataField = "Enabled";
            enabledField.SortExpression = "Enabled";
            enabledField.HeaderText = LocalText("dfEnabled.HeaderText");
            gvData.Columns.Add(enabledField);

            CommandField deleteField = new CommandField();
            // With image buttons, DeleteText is rendered as the alternate text of the del.png
            // image.
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteField.ItemStyle.Width = Unit.Pixel(20);
            deleteField.ShowDeleteButton = true;
            deleteField.DeleteText = LocalText("dfDelete.DeleteText");
            gvData.Columns.Add(deleteField);

            // This text is shown in place of the table when GetByFilter returns no rows.
            gvData.EmptyDataText = LocalText("gvData.EmptyDataText");
            return gvData;
        }

        private EntityObjectDataSource BuildDataSource()
        {
            odsData = new EntityObjectDataSource();
            odsData.TemplateControl = this;
            odsData.ID = "odsData";
            // The business-layer and filter types are named with assembly-qualified strings so
            // they can be loaded from the Com.SelveDex.Common assembly at runtime. The Select,
            // count and delete methods are then looked up on that type by name.
            odsData.TypeName = "Com.SelveDex.Common.BusinessLayers.AutomaticTimeOperationBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.FilterTypeName = "Com.SelveDex.Common.Entities.AutomaticTimeOperationFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.DeleteMethod = "Delete";
            odsData.IsFiltered = false;
            odsData.OnlyActive = true;
            odsData.SelectCountMethod = "GetByFilterCount";
            odsData.SelectMethod = "GetByFilter";
            // The grid's current sort expression is passed to GetByFilter through a parameter
            // named "sort".
            odsData.SortParameterName = "sort";
            odsData.DeleteParameters.Add(new System.Web.UI.WebControls.Parameter("id", TypeCode.Int32));
            // odsData_AfterCreateFilter is inherited from the base class. The data source raises
            // AfterCreateFilter through this handler.
            odsData.AfterCreateFilter += new AfterCreateFilterEventHandler(odsData_AfterCreateFilter);
            return odsData;
        }

        private string LocalText(string resourceKey)
        {
            // Convert.ToString turns a null resource value, such as a missing key, into an empty
            // string instead of throwing.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private static void AddLiteral(IParserAccessor parser, string text)
        {
            // Wraps the raw text in a LiteralControl, which is then added as a child in the same
            // order as the parsed controls.
            parser.AddParsedSubObject(new LiteralControl(text));
        }
    }
}
