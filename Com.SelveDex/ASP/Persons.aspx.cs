/*
 * Builds the persons list page in code by filling four master-page placeholders: a DnPerson
 * control, a toolbar, a filter block, and a paged, sortable grid bound to an object data source.
 * FrameworkInitialize calls BuildControlTree, which registers one template builder per
 * placeholder. Each builder creates its controls, stores each one in the page field of the same
 * name and adds it to the container between literal markup fragments. The Click, CheckedChanged
 * and CreateFilter handlers wired here are methods of the Persons base class. The grid and the
 * data source are linked only through the string ID odsData.
 */
using Com.SelveDex; 
using Com.SelveDex.Common.Entities;
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives each request to this page read and write access to
    /// session state.
    /// </summary>
    public class persons_aspx : Com.SelveDex.Persons, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Assembly-qualified name passed to the data source as TypeName; its GetByFilter,
        /// GetByFilterCount and Delete methods are the ones named in BuildDataSource. Because the
        /// string pins the exact assembly identity, it has to stay in step with the referenced
        /// assembly or the type cannot be found.
        /// </summary>
        private const string FilterDataSourceTypeName = "Com.SelveDex.Common.BusinessLayers.PersonBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
        /// <summary>
        /// Assembly-qualified name of the filter entity type, passed to the data source as
        /// FilterTypeName.
        /// </summary>
        private const string FilterTypeName = "Com.SelveDex.Common.Entities.PersonFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";

        public persons_aspx()
        {
            // Relative URLs resolve against this path, and GetLocalResourceObject uses it to pick
            // this page's local resource file.
            AppRelativeVirtualPath = "~/Persons.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // The base initialization runs first and the tree is built right after, so every
            // control exists before Init and before view state and posted data are loaded.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private string Localized(string key)
        {
            // Reads a page-local resource for the current UI culture; if the lookup yields null,
            // Convert.ToString returns an empty string rather than null.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private void BuildControlTree()
        {
            HelpPageUrl = "Persons";
            // The master page and theme are set here because both must be assigned before PreInit
            // ends, and FrameworkInitialize runs earlier than that.
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Sets the culture before any Localized call in this tree, so the title and all
            // control texts come from the right resource set.
            InitializeCulture();

            // Each key must match a ContentPlaceHolder ID in Site.Master. The builder runs when
            // the master instantiates that placeholder's content, not at this call.
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildDnContent));
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilterContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildGridContent));

            Title = Localized("pageTitle.Title");
        }

        #region cpDn

        private void BuildDnContent(Control container)
        {
            // The whitespace literals around the control keep the rendered markup laid out as the
            // page source was.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDnPerson());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private DnPerson BuildDnPerson()
        {
            DnPerson control = new DnPerson();
            // Assigning the control to the page field lets the page's own code reach it by name.
            // Every builder below follows the same pattern.
            dnPerson = control;
            control.TemplateControl = this;
            control.ID = "dnPerson";
            control.ShowSeznam = true;
            control.ShowDetail = false;
            return control;
        }

        #endregion

        #region cpTb

        /// <summary>
        /// The toolbar buttons render in this order: new, reload, check, access log and person
        /// properties.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildNewButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildReloadGridButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildCheckButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildUserAccessLogButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildSetPersonPropertiesButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private NewButton BuildNewButton()
        {
            NewButton button = new NewButton();
            newButton = button;
            button.TemplateControl = this;
            button.ID = "newButton";
            // The link opens PersonDetail.aspx without an Id, whereas grid rows link with ?Id=
            // followed by the row's Id.
            button.NavigateUrl = "PersonDetail.aspx";
            return button;
        }

        private ReloadGridButton BuildReloadGridButton()
        {
            ReloadGridButton button = new ReloadGridButton();
            reloadGridButton = button;
            button.TemplateControl = this;
            button.ID = "reloadGridButton";
            return button;
        }

        private ToolbarButton BuildCheckButton()
        {
            ToolbarButton button = new ToolbarButton();
            checkButton = button;
            button.TemplateControl = this;
            button.ID = "checkButton";
            button.ImageUrl = "Images/system/warning.png";
            button.Text = Localized("check.Text");
            // This is the only toolbar entry here that wires a server Click handler; the two
            // hyperlink buttons navigate directly.
            button.Click += check_Click;
            return button;
        }

        private HyperLinkButton BuildUserAccessLogButton()
        {
            HyperLinkButton button = new HyperLinkButton();
            userAccessLogButton = button;
            button.TemplateControl = this;
            button.ID = "userAccessLogButton";
            button.ImageUrl = "Images/system/personLog.png";
            button.NavigateUrl = "UserAccessLog.aspx";
            button.Text = Localized("userAccessLog.Text");
            return button;
        }

        private HyperLinkButton BuildSetPersonPropertiesButton()
        {
            HyperLinkButton button = new HyperLinkButton();
            setPersonpropertiesButton = button;
            button.TemplateControl = this;
            button.ID = "setPersonpropertiesButton";
            button.ImageUrl = "Images/system/user_param.png";
            button.NavigateUrl = "SetPersonProperties.aspx";
            button.Text = Localized("setPersonproperties.Text");
            return button;
        }

        #endregion

        #region cpF

        private void BuildFilterContent(Control container)
        {
            IParserAccessor parser = container;
            // A div with class block wraps the filter panel and both check boxes.
            parser.AddParsedSubObject(new LiteralControl("\r\n\t<div class=\"block\">\r\n        "));
            parser.AddParsedSubObject(BuildFilterPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n        <br />\r\n\r\n        "));
            parser.AddParsedSubObject(BuildOnlyActiveCheckBox());
            parser.AddParsedSubObject(new LiteralControl(" &nbsp; &nbsp; &nbsp;\r\n        "));
            parser.AddParsedSubObject(BuildOnlyEnabledCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</div>\r\n"));
        }

        private Panel BuildFilterPanel()
        {
            Panel panel = new Panel();
            pqf = panel;
            panel.TemplateControl = this;
            // The skin is applied before the properties below are set, so values assigned here
            // take precedence over skin values.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pqf";
            // This names the filter button by its ID, so pressing Enter inside the panel submits
            // through filter. Renaming that button's ID breaks the link.
            panel.DefaultButton = "filter";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <th class=\"qFilterBox\">"));
            parser.AddParsedSubObject(BuildFilterBoxText());
            // The rowspan of 2 keeps the filter and clear buttons beside both the heading row and
            // the name input row.
            parser.AddParsedSubObject(new LiteralControl("</th>\r\n                    <td style=\"text-align: right; vertical-align: bottom;\" rowspan=\"2\">\r\n                        "));
            parser.AddParsedSubObject(BuildFilterButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildClearButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            parser.AddParsedSubObject(BuildNameItem());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return panel;
        }

        private Localize BuildFilterBoxText()
        {
            Localize text = new Localize();
            qFilterBoxText = text;
            text.ID = "qFilterBoxText";
            text.Text = Localized("qFilterBoxText.Text");
            return text;
        }

        private Button BuildFilterButton()
        {
            Button button = new Button();
            filter = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "filter";
            button.CssClass = "gofilter button";
            button.Text = Localized("filter.Text");
            // filter_Click and clear_Click are both raised by ordinary postbacks of these submit
            // buttons.
            button.Click += filter_Click;
            return button;
        }

        private Button BuildClearButton()
        {
            Button button = new Button();
            clear = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "clear";
            button.CssClass = "gofilter button";
            button.Text = Localized("clear.Text");
            button.Click += clear_Click;
            return button;
        }

        private TextItem BuildNameItem()
        {
            TextItem item = new TextItem();
            fName = item;
            // The name input sits in the second table row, under the localized heading.
            item.ID = "fName";
            return item;
        }

        private CheckBox BuildOnlyActiveCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            chbOnlyActive = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chbOnlyActive";
            // This box starts unchecked, while chbOnlyEnabled starts checked. With AutoPostBack,
            // each toggle posts back at once and raises CheckedChanged without a button press.
            checkBox.Checked = false;
            checkBox.AutoPostBack = true;
            ((IAttributeAccessor)checkBox).SetAttribute("class", "checkbox");
            checkBox.Text = Localized("chbOnlyActive.Text");
            checkBox.CheckedChanged += chbOnlyActive_CheckedChanged;
            return checkBox;
        }

        private CheckBox BuildOnlyEnabledCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            chbOnlyEnabled = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chbOnlyEnabled";
            // This box starts checked, unlike chbOnlyActive. AutoPostBack makes each toggle post
            // back at once and raise chbOnlyEnabled_CheckedChanged.
            checkBox.Checked = true;
            checkBox.AutoPostBack = true;
            ((IAttributeAccessor)checkBox).SetAttribute("class", "checkbox");
            checkBox.Text = Localized("chbOnlyEnabled.Text");
            checkBox.CheckedChanged += chbOnlyEnabled_CheckedChanged;
            return checkBox;
        }

        #endregion

        #region cpC

        private void BuildGridContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            // The grid is added before its data source, and it finds that source by ID rather than
            // by position.
            parser.AddParsedSubObject(BuildPersonGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(BuildDataSource());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        private GridViewFce BuildPersonGrid()
        {
            GridViewFce grid = new GridViewFce();
            gvPerson = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvPerson";
            // The grid shows 30 rows per page. With paging enabled on the data source, the third
            // page (index 2) is requested with startRowIndex 60 and maximumRows 30.
            grid.PageSize = 30;
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            // This value must equal the data source ID set in BuildDataSource.
            grid.DataSourceID = "odsData";
            // Each row keeps its Id as its data key. On delete the grid supplies this key to the
            // delete operation, whose parameter is declared as an Int32 named id.
            grid.DataKeyNames = new string[] { "Id" };
            grid.DeleteColumnIndex = 999;
            grid.SelectColumnIndex = 0;
            // With view state off, the grid does not restore its rows from view state and binds
            // again from the data source on every request, including postbacks.
            grid.EnableViewState = false;
            BuildPersonColumns(grid.Columns);
            grid.EmptyDataText = Localized("gvPerson.EmptyDataText");
            return grid;
        }

        private void BuildPersonColumns(DataControlFieldCollection columns)
        {
            HyperLinkField idField = new HyperLinkField();
            idField.DataNavigateUrlFields = new string[] { "Id" };
            // For example, a row with Id 42 links to PersonDetail.aspx?Id=42.
            idField.DataNavigateUrlFormatString = "PersonDetail.aspx?Id={0}";
            idField.DataTextField = "Id";
            idField.HeaderText = "Id";
            idField.SortExpression = "Id";
            columns.Add(idField);

            columns.Add(BuildBoundField("Account", "dfAccount.HeaderText"));

            BoundField codeField = BuildBoundField("Code", "dfCode.HeaderText");
            // Only the Code column gets a fixed width, 100 pixels.
            codeField.ItemStyle.Width = new Unit(100d, UnitType.Pixel);
            columns.Add(codeField);

            columns.Add(BuildBoundField("FullName", "dfFullName.HeaderText"));
            columns.Add(BuildBoundField("FirstName", "dfFirstName.HeaderText"));
            columns.Add(BuildBoundField("LastName", "dfLastName.HeaderText"));
            columns.Add(BuildBoundField("Email", "dfEmail.HeaderText"));

            Com.SelveDex.Controls.BoolBoundField loginEnableField = new Com.SelveDex.Controls.BoolBoundField();
            loginEnableField.DataField = "LoginEnable";
            loginEnableField.SortExpression = "LoginEnable";
            // LoginEnable is shown through BoolBoundField and sorts on its own field name like the
            // other columns.
            loginEnableField.HeaderText = Localized("dfLoginEnable.HeaderText");
            columns.Add(loginEnableField);

            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteField.ItemStyle.Width = new Unit(25d, UnitType.Pixel);
            // The delete column renders ~/Images/del.png as a centred 25-pixel image button with
            // the localized DeleteText. Clicking it runs the data source's Delete method for that
            // row.
            deleteField.ShowDeleteButton = true;
            deleteField.DeleteText = Localized("dfSmazat.DeleteText");
            columns.Add(deleteField);
        }

        /// <summary>
        /// The data field name also serves as the sort expression, so clicking a header sends that
        /// name to GetByFilter through the parameter called sort.
        /// </summary>
        private BoundField BuildBoundField(string dataField, string headerResourceKey)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.SortExpression = dataField;
            field.HeaderText = Localized(headerResourceKey);
            return field;
        }

        private EntityObjectDataSource BuildDataSource()
        {
            EntityObjectDataSource dataSource = new EntityObjectDataSource();
            odsData = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "odsData";
            dataSource.TypeName = FilterDataSourceTypeName;
            dataSource.FilterTypeName = FilterTypeName;
            dataSource.DeleteMethod = "Delete";
            dataSource.IsFiltered = false;
            // Both flags are set to fixed starting values here and are not changed anywhere in
            // this class.
            dataSource.OnlyActive = true;
            dataSource.SelectCountMethod = "GetByFilterCount";
            // GetByFilter receives sort, startRowIndex and maximumRows under these parameter
            // names. The pager's page count comes from GetByFilterCount: for example, 95 rows give
            // 4 pages of 30, 30, 30 and 5.
            dataSource.SelectMethod = "GetByFilter";
            dataSource.SortParameterName = "sort";
            dataSource.MaximumRowsParameterName = "maximumRows";
            dataSource.StartRowIndexParameterName = "startRowIndex";
            dataSource.EnablePaging = true;
            // On delete, the id value comes from the clicked row's Id data key.
            dataSource.DeleteParameters.Add(new System.Web.UI.WebControls.Parameter("id", TypeCode.Int32));
            // The page's odsData_CreateFilter handler is attached to the data source's
            // CreateFilter event before the control is returned to the container.
            dataSource.CreateFilter += odsData_CreateFilter;
            return dataSource;
        }

        #endregion
    }
}
