/*
 * Builds this page's control tree in code rather than from markup. The constructor fixes the
 * page's virtual path. FrameworkInitialize then calls BuildPage, which picks the master page and
 * theme, sets the culture and registers five content templates. When the master page instantiates
 * those templates, each build method creates its controls, stores them in the matching fields
 * inherited from Com.SelveDex.Datas, wires their events to that class's handlers, and adds them in
 * render order between whitespace literals. The helpers at the end assign IDs and the owning
 * template control, and read text from the page's local resources.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives this handler read/write session access. The base
    /// class declares the control fields that the build methods fill, such as gvItems, odsData and
    /// qFilter.
    /// </summary>
    public class datas_aspx : Com.SelveDex.Datas, IRequiresSessionState, System.Web.IHttpHandler
    {
        public datas_aspx()
        {
            // Local resource lookups are keyed by the page's virtual path, so this must be set
            // before LocalText runs in BuildPage.
            AppRelativeVirtualPath = "~/Datas.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, and only then is the tree built on top of it.
            base.FrameworkInitialize();
            // This runs before PreInit ends, which is the last point where MasterPageFile and
            // Theme may be assigned without an exception.
            BuildPage();
        }

        #region page layout

        private void BuildPage()
        {
            HelpPageUrl = "Datas";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // The culture is set here explicitly so that the LocalText call for the title resolves
            // in the request's culture.
            InitializeCulture();

            // Each key has to match a ContentPlaceHolder ID in Site.Master. The master page later
            // calls the builder with that placeholder's container as the argument.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickLinks));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilter));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));

            Title = LocalText("pageTitle.Title");
        }

        // toolbar buttons
        private void BuildToolbar(Control container)
        {
            // The back link starts hidden. Assigning it to the inherited field lets the base class
            // code show or redirect it later.
            BackToListButton back = Place(new BackToListButton(), "backButton");
            back.NavigateUrl = "Default.aspx";
            back.Visible = false;
            backButton = back;

            NewButton create = Place(new NewButton(), "newButton");
            create.NavigateUrl = "DataDetail.aspx";
            newButton = create;

            ReloadGridButton reload = Place(new ReloadGridButton(), "ReloadGridButton1");
            ReloadGridButton1 = reload;

            HyperLinkButton change = Place(new HyperLinkButton(), "multiChange");
            change.ImageUrl = "images/system/multichange.png";
            change.AlternateText = LocalText("multiChange.AlternateText");
            change.Text = LocalText("multiChange.Text");
            multiChange = change;

            HyperLinkButton delete = Place(new HyperLinkButton(), "multiDelete");
            delete.ImageUrl = "images/system/multichange.png";
            delete.Text = LocalText("multiDelete.Text");
            delete.AlternateText = LocalText("multiDelete.AlternateText");
            multiDelete = delete;

            // Unlike the other buttons, this text is a fixed string rather than a resource lookup.
            // Its click handler is wired here, so the button works only because it is rebuilt on
            // every request.
            ToolbarButton calendar = Place(new ToolbarButton(), "bCalendar");
            calendar.Text = "Zobrazit kalendář";
            calendar.ImageUrl = "images/system/calendar.png";
            calendar.Click += bCalendar_Click;
            bCalendar = calendar;

            // The order of the Controls.Add calls is the render order. The text literals only
            // reproduce the whitespace of the layout.
            AddText(container, "\r\n        ");
            container.Controls.Add(back);
            AddText(container, "\r\n        ");
            container.Controls.Add(create);
            AddText(container, "\r\n        ");
            container.Controls.Add(reload);
            AddText(container, "\r\n        ");
            container.Controls.Add(change);
            AddText(container, "\r\n        ");
            container.Controls.Add(delete);
            AddText(container, "\r\n        ");
            container.Controls.Add(calendar);
            AddText(container, "\r\n");
        }

        // navigation literal
        private void BuildNavigation(Control container)
        {
            Literal navigation = Place(new Literal(), "dnLit");
            // With view state off, the literal's text is not restored on postback, so it has to be
            // assigned again on each request.
            navigation.EnableViewState = false;
            dnLit = navigation;

            AddText(container, "\r\n    ");
            container.Controls.Add(navigation);
            AddText(container, "\r\n");
        }

        // links to the related pages
        private void BuildQuickLinks(Control container)
        {
            // Each of the six links is built in four steps: an icon, a label, an anchor that wraps
            // both, and an li item that wraps the anchor. Every piece is kept in its own field.
            // The icon's tooltip key comes from the image ID, so "dnNextModelAImg" reads
            // "dnNextModelAImg.Title".
            HtmlImage modelImage = CreateLinkImage("dnNextModelAImg", "Images/system/plugin.png");
            dnNextModelAImg = modelImage;
            Localize modelLabel = CreateLinkLabel("dnNextModelALink", "dnNextModelALink.Text");
            dnNextModelALink = modelLabel;
            HtmlAnchor modelAnchor = CreateLinkAnchor("dnNextModelA", "ModelDetail.aspx", modelImage, modelLabel);
            dnNextModelA = modelAnchor;
            HtmlGenericControl modelItem = CreateLinkItem("dnNextModel", modelAnchor);
            dnNextModel = modelItem;

            HtmlImage classDefsImage = CreateLinkImage("dnNextClassDefsAImg", "Images/system/classdef.png");
            dnNextClassDefsAImg = classDefsImage;
            // The label ID and its resource key are independent here, so renaming the ID does not
            // change which text is shown. Renaming an image ID, however, changes its tooltip key.
            Localize classDefsLabel = CreateLinkLabel("Localize1", "dnNextClassDefsALink.Text");
            Localize1 = classDefsLabel;
            HtmlAnchor classDefsAnchor = CreateLinkAnchor("dnNextClassDefsA", "ClassDefs.aspx", classDefsImage, classDefsLabel);
            dnNextClassDefsA = classDefsAnchor;
            HtmlGenericControl classDefsItem = CreateLinkItem("dnNextClassDefs", classDefsAnchor);
            dnNextClassDefs = classDefsItem;

            HtmlImage classDefImage = CreateLinkImage("dnNextClassDefAImg", "Images/system/classdef.png");
            dnNextClassDefAImg = classDefImage;
            Localize classDefLabel = CreateLinkLabel("Localize2", "dnNextClassDefALink.Text");
            Localize2 = classDefLabel;
            HtmlAnchor classDefAnchor = CreateLinkAnchor("dnNextClassDefA", "ClassDefDetail.aspx", classDefImage, classDefLabel);
            dnNextClassDefA = classDefAnchor;
            HtmlGenericControl classDefItem = CreateLinkItem("dnNextClassDef", classDefAnchor);
            dnNextClassDef = classDefItem;

            HtmlImage queriesImage = CreateLinkImage("dnNextQuerysAImg", "Images/system/query.png");
            dnNextQuerysAImg = queriesImage;
            Localize queriesLabel = CreateLinkLabel("Localize3", "dnNextQuerysALink.Text");
            Localize3 = queriesLabel;
            HtmlAnchor queriesAnchor = CreateLinkAnchor("dnNextQuerysA", "Queries.aspx", queriesImage, queriesLabel);
            dnNextQuerysA = queriesAnchor;
            HtmlGenericControl queriesItem = CreateLinkItem("dnNextQuerys", queriesAnchor);
            dnNextQuerys = queriesItem;

            HtmlImage queryImage = CreateLinkImage("dnNextQueryAImg", "Images/system/query.png");
            dnNextQueryAImg = queryImage;
            Localize queryLabel = CreateLinkLabel("Localize4", "dnNextQueryALink.Text");
            Localize4 = queryLabel;
            HtmlAnchor queryAnchor = CreateLinkAnchor("dnNextQueryA", "QueryDetail.aspx", queryImage, queryLabel);
            dnNextQueryA = queryAnchor;
            HtmlGenericControl queryItem = CreateLinkItem("dnNextQuery", queryAnchor);
            dnNextQuery = queryItem;

            HtmlImage columnImage = CreateLinkImage("dnNextColumnAImg", "Images/system/application_view_columns.png");
            dnNextColumnAImg = columnImage;
            Localize columnLabel = CreateLinkLabel("Localize6", "dnNextColumnALink.Text");
            Localize6 = columnLabel;
            HtmlAnchor columnAnchor = CreateLinkAnchor("dnNextColumnA", "ClassDefDetail.aspx", columnImage, columnLabel);
            dnNextColumnA = columnAnchor;
            HtmlGenericControl columnItem = CreateLinkItem("dnNextColumn", columnAnchor);
            dnNextColumn = columnItem;

            AddText(container, "\r\n    ");
            container.Controls.Add(modelItem);
            AddText(container, "\r\n    ");
            container.Controls.Add(classDefsItem);
            AddText(container, "\r\n    ");
            container.Controls.Add(classDefItem);
            AddText(container, "\r\n    ");
            container.Controls.Add(queriesItem);
            AddText(container, "\r\n    ");
            container.Controls.Add(queryItem);
            AddText(container, "\r\n    ");
            container.Controls.Add(columnItem);
            AddText(container, "\r\n");
        }

        // quick filter block
        private void BuildFilter(Control container)
        {
            HtmlGenericControl block = Place(new HtmlGenericControl("div"), "fBlock");
            block.Attributes["class"] = "block";
            // View state is off for the wrapper div only. The filter and the check control added
            // inside it keep their own settings.
            block.EnableViewState = false;
            fBlock = block;

            // The user control is created with new instead of LoadControl, so
            // InitializeAsUserControl is needed to initialize it against this page before it is
            // used. Its ID is set directly, without Place.
            controls_quickfilteruc_ascx filter = new controls_quickfilteruc_ascx();
            filter.InitializeAsUserControl(Page);
            filter.ID = "qFilter";
            filter.Filtering += qFilter_Filtering;
            qFilter = filter;

            OnlyActiveRows activeRows = new OnlyActiveRows();
            // The skin comes from the theme assigned in BuildPage. That assignment must come first
            // for the skin to resolve.
            activeRows.ApplyStyleSheetSkin(this);
            activeRows.ID = "onlyActiveRows";
            onlyActiveRows = activeRows;

            AddText(block, "\r\n        ");
            block.Controls.Add(filter);
            AddText(block, "\r\n        ");
            block.Controls.Add(activeRows);
            AddText(block, "\r\n    ");

            AddText(container, "\r\n    ");
            container.Controls.Add(block);
            AddText(container, "\r\n");
        }

        // grid with the data rows
        private void BuildContent(Control container)
        {
            LiteralMore description = Place(new LiteralMore(), "infoDesc");
            infoDesc = description;

            InfoPanel archivePanel = Place(new InfoPanel(), "archiveInfoPanel");
            archiveInfoPanel = archivePanel;

            // The DataSourceID string must equal the ID given to the data source further down.
            // DataKeyNames makes each row's Id available through DataKeys for the delete and
            // row-bound handlers.
            DataRowGrid grid = Place(new DataRowGrid(), "gvItems");
            grid.ApplyStyleSheetSkin(this);
            grid.DataSourceID = "odsData";
            grid.DataKeyNames = new string[] { "Id" };
            // Row-by-page control and selected-row display are switched on here. Their behavior is
            // defined by DataRowGrid.
            grid.ControlShowRowByPage = true;
            grid.EnableShowSelected = true;
            grid.EmptyDataText = LocalText("gvItems.EmptyDataText");
            grid.PageIndexChanged += gvItems_PageIndexChanged;
            grid.DataBinding += gvItems_DataBinding;
            grid.RowDeleting += gvItems_RowDeleting;
            grid.RowDataBound += gvItems_RowDataBound;
            gvItems = grid;

            Literal detail = Place(new Literal(), "detailItems");
            detail.EnableViewState = false;
            detailItems = detail;

            Literal menu = Place(new Literal(), "cmenu");
            menu.EnableViewState = false;
            menu.Visible = false;
            cmenu = menu;

            // The business type is loaded by its assembly-qualified name. GetByFilter returns the
            // rows and GetByFilterCount returns the total used for paging, with the sort
            // expression passed as the "sort" argument. The filter object itself comes from the
            // CreateFilter handler. The data starts unfiltered and limited to active rows, which
            // the quick filter and the active-rows control can change.
            EntityObjectDataSource dataSource = Place(new EntityObjectDataSource(), "odsData");
            dataSource.TypeName = "Com.SelveDex.Common.BusinessLayers.DataRowBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.FilterTypeName = "Com.SelveDex.Common.Entities.DataRowFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.IsFiltered = false;
            dataSource.OnlyActive = true;
            dataSource.SelectCountMethod = "GetByFilterCount";
            dataSource.SelectMethod = "GetByFilter";
            dataSource.SortParameterName = "sort";
            dataSource.CreateFilter += odsData_CreateFilter;
            dataSource.Selected += odsData_Selected;
            odsData = dataSource;

            AddText(container, "\r\n\r\n    ");
            container.Controls.Add(description);
            AddText(container, "\r\n    ");
            container.Controls.Add(archivePanel);
            // The grid's div wrapper is written as raw markup in the surrounding literals, not as
            // a server control.
            AddText(container, "\r\n\r\n    <div class=\"dataTable\">\r\n        ");
            container.Controls.Add(grid);
            AddText(container, "\r\n    </div>\r\n\r\n    ");
            container.Controls.Add(detail);
            AddText(container, "\r\n    ");
            container.Controls.Add(menu);
            AddText(container, "\r\n\r\n    ");
            // The data source produces no visible output, so its position in the tree does not
            // affect the layout.
            container.Controls.Add(dataSource);
            AddText(container, "\r\n\r\n");
        }

        #endregion

        #region helpers

        /// <summary>
        /// Setting TemplateControl to this page makes resource and relative-URL resolution inside
        /// the control work against the page. Returning the same instance with its own type lets
        /// callers keep using the specific control type without a cast.
        /// </summary>
        private T Place<T>(T control, string id) where T : Control
        {
            control.TemplateControl = this;
            control.ID = id;
            return control;
        }

        private HtmlImage CreateLinkImage(string id, string src)
        {
            HtmlImage image = new HtmlImage();
            image.Src = src;
            image.ID = id;
            // A border of 0 stops the linked image from rendering with a link border.
            image.Border = 0;
            image.Attributes["Title"] = LocalText(id + ".Title");
            return image;
        }

        private Localize CreateLinkLabel(string id, string resourceKey)
        {
            Localize label = new Localize();
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        /// <summary>
        /// This is static because it uses no page state. The image is added before the label, so
        /// the icon renders ahead of the text.
        /// </summary>
        private static HtmlAnchor CreateLinkAnchor(string id, string href, HtmlImage image, Localize label)
        {
            HtmlAnchor anchor = new HtmlAnchor();
            anchor.HRef = href;
            anchor.ID = id;
            anchor.Controls.Add(image);
            anchor.Controls.Add(label);
            return anchor;
        }

        private HtmlGenericControl CreateLinkItem(string id, HtmlAnchor anchor)
        {
            // Only the li item goes through Place. The image, label and anchor just get an ID.
            HtmlGenericControl item = Place(new HtmlGenericControl("li"), id);
            AddText(item, "\r\n            ");
            item.Controls.Add(anchor);
            AddText(item, "\r\n    ");
            return item;
        }

        private static void AddText(Control container, string text)
        {
            // LiteralControl writes its text unchanged, which is how the layout's whitespace and
            // raw HTML are emitted.
            container.Controls.Add(new LiteralControl(text));
        }

        private string LocalText(string resourceKey)
        {
            // GetLocalResourceObject returns an object. If that object is null, Convert.ToString
            // gives an empty string instead of null.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
