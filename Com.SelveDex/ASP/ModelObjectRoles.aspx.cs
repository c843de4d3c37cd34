/*
 * Builds the whole control tree of the bulk role-management page in code: page settings, five
 * content templates for the master page, and inside the main one a tab control with one tab each
 * for ClassDef, Query, ContentPage, Import and Export. Each tab is assembled from the same small
 * factory helpers: an assign group with a role drop-down and operation check boxes, a delete
 * group, a filter group, a paged grid, and the data source that grid binds to by ID. Each created
 * control the page needs later is stored in an inherited field, so the base page's handlers can
 * reach it. FrameworkInitialize must set the string resource pointer before the tree is built,
 * because the assign groups and the ClassDef filter group insert literals read from that resource.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex;
using BackToListButton = Com.SelveDex.Common.Controls.Buttons.BackToListButton;
using HyperLinkButton = Com.SelveDex.Common.Controls.Buttons.HyperLinkButton;
using DropDownItem = Com.SelveDex.Common.Controls.Items.DropDownItem;
using GroupItem = Com.SelveDex.Common.Controls.Items.GroupItem;
using DnModel = Com.SelveDex.Controls.Dns.DnModel;
using OrgStructureAccessLevelBoundField = Com.SelveDex.Common.Controls.OrgStructureAccessLevelBoundField;

namespace ASP
{
    /// <summary>
    /// Derives from the page class that declares the control fields and event handlers assigned
    /// below. IRequiresSessionState makes ASP.NET load read-write session state for each request
    /// this handler serves.
    /// </summary>
    public class modelobjectroles_aspx : Com.SelveDex.ModelObjectRoles,
        System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// The assembly-qualified name is resolved by type name at run time, so the version and
        /// public key token must match the deployed Com.SelveDex.Common assembly exactly or the
        /// data sources fail to find their business layer.
        /// </summary>
        private const string BusinessLayerTypeName = "Com.SelveDex.Common.BusinessLayers.ModelObjectRoleBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
        /// <summary>
        /// Filter type paired with the business layer above. Both strings are given to every data
        /// source, so they must resolve from the same assembly identity.
        /// </summary>
        private const string RoleFilterTypeName = "Com.SelveDex.Common.BusinessLayers.ModelObjectRoleFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";

        /// <summary>
        /// HTML fragments placed between controls in the group and tab layouts, kept verbatim with
        /// their indentation. RowStart, CellBreak and RowBreak build the two-column label/control
        /// rows of an assign group.
        /// </summary>
        private const string RowStart = "\r\n                            <tr>\r\n                                <td>";
        private const string CellBreak = "</td>\r\n                                <td>";
        private const string RowBreak = "</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>";
        /// <summary>
        /// OperationsCellStart opens the cell that holds the operation check boxes. LineBreak
        /// separates consecutive controls inside one cell, both there and in the filter cells.
        /// </summary>
        private const string OperationsCellStart = "</td>\r\n                                <td>\r\n                                    ";
        private const string LineBreak = "<br />\r\n                                    ";
        /// <summary>
        /// Closes the last cell and row of both the assign and the delete group, so both layouts
        /// must end inside an open cell before it is appended.
        /// </summary>
        private const string ButtonCellEnd = "\r\n                                    <br /><br />\r\n                                </td>\r\n                            </tr>\r\n                        ";
        /// <summary>
        /// Opens a single centred cell. The delete group has no label row, unlike the assign group.
        /// </summary>
        private const string DeleteCellStart = "\r\n                            <tr>\r\n                                <td style=\"text-align: center\">\r\n                                    <br />\r\n                                    ";
        /// <summary>
        /// FilterRowStart, FilterCellBreak and FilterRowEnd lay out a filter group as one row of
        /// qFilterBox cells, one cell per filter field.
        /// </summary>
        private const string FilterRowStart = "\r\n                            <tr>\r\n                                <td class=\"qFilterBox\">\r\n                                    ";
        private const string FilterCellBreak = "\r\n                                </td>\r\n                                <td class=\"qFilterBox\">\r\n                                    ";
        private const string FilterRowEnd = "\r\n                                </td>\r\n                            </tr>\r\n                        ";
        /// <summary>
        /// Default tip shown under each tab's grid. BuildTabPage replaces it with the localized
        /// locTipRoles.Text.
        /// </summary>
        private const string TipText = "Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role.";
        /// <summary>
        /// Closes the table and div that BuildTabPage opens. Every tab except ContentPage passes
        /// it; ContentPage passes its own closing string.
        /// </summary>
        private const string BlockEnd = "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            </div>\r\n\r\n            ";
        /// <summary>
        /// Placed between a grid and its data source. The ClassDef tab passes a shorter string
        /// instead.
        /// </summary>
        private const string GridSeparator = "\r\n                \r\n            ";

        /// <summary>
        /// Static, so shared by all instances of this page type. The first constructor call reads
        /// the string resource and wraps the file dependencies; later instances reuse both values.
        /// The flag is set only after both fields are filled.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        /// <summary>
        /// Runs for each page instance. Only the first one fills the static values that
        /// FrameworkInitialize later hands to the framework.
        /// </summary>
        public modelobjectroles_aspx()
        {
            AppRelativeVirtualPath = "~/ModelObjectRoles.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                // The page itself, the scripts-and-styles user control and the master page are
                // registered as dependencies. AddWrappedFileDependencies in FrameworkInitialize
                // adds them for each instance.
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/ModelObjectRoles.aspx",
                    "~/Controls/ScriptsAndStyles.ascx",
                    "~/Site.Master"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Typed view of the running application as global_asax. The same cast rule applies as for
        /// Profile.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Looks a key up in this page's local resources and converts the result with the current
        /// culture. Convert.ToString turns a null result into an empty string, so callers never get
        /// null back.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds raw markup through the parser interface, the same route used for child controls.
        /// Because of this, the order of AddLiteral and AddParsedSubObject calls is the render
        /// order of each container.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// The text argument is assigned and then overwritten, so the label's final text is the
        /// localized value for resourceKey.
        /// </summary>
        private Localize CreateLabel(string text, string resourceKey)
        {
            Localize label = new Localize();
            label.Text = text;
            label.Text = LocalText(resourceKey);
            return label;
        }

        /// <summary>
        /// Same as CreateLabel but also sets an ID. It is used where the label is kept in an
        /// inherited field, such as Localize1, Localize2, locQuery2 and locSites2.
        /// </summary>
        private Localize CreateNamedLabel(string id, string text, string resourceKey)
        {
            Localize label = new Localize();
            label.ID = id;
            label.Text = text;
            label.Text = LocalText(resourceKey);
            return label;
        }

        /// <summary>
        /// The stylesheet skin is applied before any property is set, so the ID, class attribute
        /// and text set here take precedence over skin values. The final text is the localized one.
        /// </summary>
        private CheckBox CreateOperationCheckBox(string id, string text, string resourceKey)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = id;
            checkBox.Text = text;
            ((IAttributeAccessor)checkBox).SetAttribute("class", "checkbox");
            checkBox.Text = LocalText(resourceKey);
            return checkBox;
        }

        /// <summary>
        /// Creates the add, delete and filter buttons. A null clientClick leaves OnClientClick
        /// unset, as for the add and filter buttons. Each call attaches exactly one server Click
        /// handler, and the CssClass set after the skin gives every action button the gofilter
        /// button classes.
        /// </summary>
        private Button CreateActionButton(string id, string text, string resourceKey, string clientClick, EventHandler click)
        {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Text = text;
            if (clientClick != null)
            {
                button.OnClientClick = clientClick;
            }
            button.CssClass = "gofilter button";
            button.Text = LocalText(resourceKey);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Binds the display text and the posted value to row properties by name. Role lists show
        /// RoleName and post RoleId; the other lists show Name, or Title on the ContentPage filter,
        /// and post Id.
        /// </summary>
        private static DropDownItem CreateDropDown(string id, string textField, string valueField)
        {
            DropDownItem dropDown = new DropDownItem();
            dropDown.ID = id;
            dropDown.DataTextField = textField;
            dropDown.DataValueField = valueField;
            return dropDown;
        }

        /// <summary>
        /// Used only for the role pickers in the assign groups, which get a fixed 200 pixel width.
        /// The filter role lists are built with CreateDropDown and stay unsized.
        /// </summary>
        private static DropDownItem CreateRoleDropDown(string id)
        {
            DropDownItem dropDown = CreateDropDown(id, "RoleName", "RoleId");
            dropDown.Width = Unit.Pixel(200);
            return dropDown;
        }

        /// <summary>
        /// Collapsing is switched off, so the group cannot be folded. The title passed in is a
        /// default that each Build method replaces with localized text after filling the group.
        /// </summary>
        private GroupItem CreateGroup(string id, string title)
        {
            GroupItem group = new GroupItem();
            group.ApplyStyleSheetSkin(this);
            group.ID = id;
            group.Title = title;
            group.EnableCollapse = false;
            return group;
        }

        /// <summary>
        /// Lays out two rows. The first holds the role label beside the drop-down. The second holds
        /// the operations label beside a cell containing the check boxes, a resource literal and
        /// the add button. A line break is added only between check boxes: two boxes give box,
        /// break, box, and the single ContentPage box gives no break at all.
        /// </summary>
        private GroupItem BuildAssignGroup(string id, DropDownItem roleDropDown, CheckBox[] operations, int resourceOffset, Button addButton)
        {
            GroupItem group = CreateGroup(id, "Přiřazení nových rolí");
            IParserAccessor parser = group;
            AddLiteral(parser, RowStart);
            parser.AddParsedSubObject(CreateLabel("Role:", "locRole.Text"));
            AddLiteral(parser, CellBreak);
            parser.AddParsedSubObject(roleDropDown);
            AddLiteral(parser, RowBreak);
            parser.AddParsedSubObject(CreateLabel("Operace:", "locOperation.Text"));
            AddLiteral(parser, OperationsCellStart);
            for (int i = 0; i < operations.Length; i++)
            {
                if (i > 0)
                {
                    AddLiteral(parser, LineBreak);
                }
                parser.AddParsedSubObject(operations[i]);
            }
            // Reads a literal from the page's string resource at the offset each tab passes (290,
            // 897, 1174, 1451 or 1728), using the same size of 277 for each tab.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(resourceOffset, 277, true));
            parser.AddParsedSubObject(addButton);
            AddLiteral(parser, ButtonCellEnd);
            // All five assign groups share the editNewRoles.Title key, so changing it renames
            // every tab's assign group at once.
            group.Title = LocalText("editNewRoles.Title");
            return group;
        }

        /// <summary>
        /// Holds only the delete button in one centred cell, closed by the same ButtonCellEnd as
        /// the assign group. All five tabs share the delRoles.Title key.
        /// </summary>
        private GroupItem BuildDeleteGroup(string id, Button deleteButton)
        {
            GroupItem group = CreateGroup(id, "Smazání rolí");
            IParserAccessor parser = group;
            AddLiteral(parser, DeleteCellStart);
            parser.AddParsedSubObject(deleteButton);
            AddLiteral(parser, ButtonCellEnd);
            group.Title = LocalText("delRoles.Title");
            return group;
        }

        /// <summary>
        /// Produces one row of four cells. The object, role and operation cells each stack a label,
        /// a line break and a drop-down, and a right-aligned last cell holds the filter button. The
        /// object label comes from the caller: Query and ContentPage pass labels stored in fields,
        /// while Import and Export pass local ones.
        /// </summary>
        private GroupItem BuildFilterGroup(string id, Localize objectLabel, DropDownItem objectDropDown, DropDownItem roleDropDown, DropDownItem operationDropDown, Button filterButton)
        {
            GroupItem group = CreateGroup(id, "Filtr");
            IParserAccessor parser = group;
            AddLiteral(parser, FilterRowStart);
            parser.AddParsedSubObject(objectLabel);
            AddLiteral(parser, LineBreak);
            parser.AddParsedSubObject(objectDropDown);
            AddLiteral(parser, FilterCellBreak);
            parser.AddParsedSubObject(CreateLabel("Role:", "locRole.Text"));
            AddLiteral(parser, LineBreak);
            parser.AddParsedSubObject(roleDropDown);
            AddLiteral(parser, FilterCellBreak);
            parser.AddParsedSubObject(CreateLabel("Operace:", "locOperation.Text"));
            AddLiteral(parser, LineBreak);
            parser.AddParsedSubObject(operationDropDown);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td class=\"qFilterBox\" style=\"text-align: right;\">\r\n                                    ");
            parser.AddParsedSubObject(filterButton);
            AddLiteral(parser, FilterRowEnd);
            group.Title = LocalText("groupFilter.Title");
            return group;
        }

        /// <summary>
        /// Bound to each row's Selected value. It is the first entry in both column sets, which
        /// matches SelectColumnIndex = 0 in CreateGrid.
        /// </summary>
        private static CheckBoxField CreateSelectedField()
        {
            CheckBoxField field = new CheckBoxField();
            field.DataField = "Selected";
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            field.ItemStyle.Width = Unit.Pixel(20);
            return field;
        }

        /// <summary>
        /// One field supplies both the link text and the {0} of the URL. For example, a row with
        /// ImportId 7 and the format ImportDetail.aspx?Id={0} shows 7 linking to
        /// ImportDetail.aspx?Id=7. The 60 pixel width is shared by all ID columns.
        /// </summary>
        private HyperLinkField CreateIdField(string idField, string detailUrlFormat, string headerText, string resourceKey)
        {
            HyperLinkField field = new HyperLinkField();
            field.DataNavigateUrlFields = new string[] { idField };
            field.DataNavigateUrlFormatString = detailUrlFormat;
            field.DataTextField = idField;
            field.HeaderText = headerText;
            field.ItemStyle.Width = Unit.Pixel(60);
            field.HeaderText = LocalText(resourceKey);
            return field;
        }

        /// <summary>
        /// The header text argument is overwritten by the localized value for resourceKey. The
        /// field shows dataField as plain text.
        /// </summary>
        private BoundField CreateNameField(string dataField, string headerText, string resourceKey)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.HeaderText = headerText;
            field.HeaderText = LocalText(resourceKey);
            return field;
        }

        /// <summary>
        /// Links each role name to its detail page through RoleId. For example, a row with RoleId 3
        /// shows its RoleName linking to RoleDetail.aspx?Id=3. HyperLinkField throws during binding
        /// if RoleId or RoleName is missing from the row.
        /// </summary>
        private HyperLinkField CreateRoleField()
        {
            HyperLinkField field = new HyperLinkField();
            field.DataNavigateUrlFields = new string[] { "RoleId" };
            field.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            field.DataTextField = "RoleName";
            field.HeaderText = "Role";
            field.SortExpression = "RoleName";
            field.HeaderText = LocalText("dfRoleName.HeaderText");
            return field;
        }

        /// <summary>
        /// Shows each row's ConvertOperationString value as text under the localized operation
        /// header. All six column sets that use it share the same header key.
        /// </summary>
        private BoundField CreateOperationField()
        {
            return CreateNameField("ConvertOperationString", "Operace", "dfConvertOperationString.HeaderText");
        }

        /// <summary>
        /// Renders an image delete button in each row. Clicking it raises the grid's RowDeleting
        /// event, which CreateGrid wires to the tab's own handler. The DeleteText set first is
        /// replaced by the localized dfDelete.DeleteText.
        /// </summary>
        private CommandField CreateDeleteField()
        {
            CommandField field = new CommandField();
            field.ButtonType = ButtonType.Image;
            field.DeleteImageUrl = "~/Images/del.png";
            field.DeleteText = "Smazat";
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            field.ItemStyle.Width = Unit.Pixel(20);
            field.ShowDeleteButton = true;
            field.DeleteText = LocalText("dfDelete.DeleteText");
            return field;
        }

        /// <summary>
        /// Column order is fixed: selection, ID link, name, role, operation, delete. The Query,
        /// ContentPage, Import and Export tabs use it; ClassDef uses CreateClassDefColumns instead.
        /// </summary>
        private DataControlField[] CreateStandardColumns(string idField, string detailUrlFormat, string idHeader, string idHeaderKey, string nameField, string nameHeader, string nameHeaderKey)
        {
            return new DataControlField[]
            {
                CreateSelectedField(),
                CreateIdField(idField, detailUrlFormat, idHeader, idHeaderKey),
                CreateNameField(nameField, nameHeader, nameHeaderKey),
                CreateRoleField(),
                CreateOperationField(),
                CreateDeleteField()
            };
        }

        /// <summary>
        /// Adds an org structure column, a link bound to PersonColumnClassDefId and an access-level
        /// column between the operation and delete columns, nine columns in all. The selection
        /// column stays first and the delete command last. Unlike the other fields, these three
        /// keep their Czech header text without a localized override.
        /// </summary>
        private DataControlField[] CreateClassDefColumns()
        {
            BoundField orgStructureField = new BoundField();
            orgStructureField.DataField = "OrgStructureName";
            orgStructureField.HeaderText = "Org. struktura";
            orgStructureField.SortExpression = "OrgStructureName";

            HyperLinkField personColumnField = new HyperLinkField();
            // Links by PersonColumnClassDefId and shows PersonColumnClassDefWithClassDefName.
            // HyperLinkField throws during binding if either property is missing from a row.
            personColumnField.DataNavigateUrlFields = new string[] { "PersonColumnClassDefId" };
            personColumnField.DataNavigateUrlFormatString = "ColumnClassDefDetail.aspx?Id={0}";
            personColumnField.DataTextField = "PersonColumnClassDefWithClassDefName";
            personColumnField.HeaderText = "Vazba";
            personColumnField.SortExpression = "PersonColumnClassDefName";

            OrgStructureAccessLevelBoundField accessLevelField = new OrgStructureAccessLevelBoundField();
            accessLevelField.DataField = "OrgStructureAccesslevel";
            accessLevelField.HeaderText = "Úroveň";
            accessLevelField.SortExpression = "OrgStructureAccesslevel";

            return new DataControlField[]
            {
                CreateSelectedField(),
                CreateIdField("ClassDefId", "ClassDefDetail.aspx?Id={0}", "Id třídy", "dfClassDefId.HeaderText"),
                CreateNameField("ClassDefName", "Třída", "dfClassDefName.HeaderText"),
                CreateRoleField(),
                CreateOperationField(),
                orgStructureField,
                personColumnField,
                accessLevelField,
                CreateDeleteField()
            };
        }

        /// <summary>
        /// Creates a paged grid with sorting turned off and links it to its data source through
        /// DataSourceID. The columns are added in the order given. EmptyDataText is set to the
        /// default first and then replaced by the localized value.
        /// </summary>
        private GridViewFce CreateGrid(string id, string dataSourceId, string objectKeyName, string emptyText, string emptyTextResourceKey, DataControlField[] columns, GridViewRowEventHandler rowDataBound, GridViewDeleteEventHandler rowDeleting)
        {
            GridViewFce grid = new GridViewFce();
            grid.ApplyStyleSheetSkin(this);
            grid.ID = id;
            grid.DataSourceID = dataSourceId;
            grid.ControlShowRowByPage = true;
            grid.AllowPaging = true;
            grid.AllowSorting = false;
            // Handlers reading DataKeys by index find Id at index 0 and the object key at index 1,
            // for example Id and ClassDefId on the ClassDef tab.
            grid.DataKeyNames = new string[] { "Id", objectKeyName };
            grid.EmptyDataText = emptyText;
            grid.DeleteColumnIndex = 999;
            // Points at column 0, where both column sets place the Selected check box. Inserting a
            // column before it would move the selection column.
            grid.SelectColumnIndex = 0;
            foreach (DataControlField column in columns)
            {
                grid.Columns.Add(column);
            }
            grid.EmptyDataText = LocalText(emptyTextResourceKey);
            // Each grid gets its own row-bound and row-deleting handlers from the tab builder that
            // calls this method.
            grid.RowDataBound += rowDataBound;
            grid.RowDeleting += rowDeleting;
            return grid;
        }

        /// <summary>
        /// Each tab's data source uses the same business layer and filter types. They differ only
        /// in ID, select method and AfterCreateFilter handler. IsFiltered is false, and paging is
        /// enabled with GetDataCount as the count method and the row-window parameter names set
        /// below.
        /// </summary>
        private static EntityObjectDataSource CreateDataSource(string id, string selectMethod, AfterCreateFilterEventHandler afterCreateFilter)
        {
            EntityObjectDataSource dataSource = new EntityObjectDataSource();
            dataSource.ID = id;
            dataSource.TypeName = BusinessLayerTypeName;
            dataSource.FilterTypeName = RoleFilterTypeName;
            dataSource.IsFiltered = false;
            dataSource.SelectCountMethod = "GetDataCount";
            dataSource.SortParameterName = "";
            dataSource.SelectMethod = selectMethod;
            dataSource.MaximumRowsParameterName = "maximumRows";
            dataSource.StartRowIndexParameterName = "startRowIndex";
            dataSource.EnablePaging = true;
            dataSource.AfterCreateFilter += afterCreateFilter;
            return dataSource;
        }

        /// <summary>
        /// Lays the tab out as a table. The first row holds the assign group, a spacer cell and the
        /// top-aligned delete group. The second row holds the filter group spanning three columns.
        /// Then blockEnd closes the table and div, followed by the grid, the separator, the data
        /// source and the tip line. The grid and its data source are added to the same tab.
        /// </summary>
        private TabPage BuildTabPage(string id, string title, string titleResourceKey, GroupItem assignGroup, GroupItem deleteGroup, GroupItem filterGroup, string blockEnd, GridViewFce grid, string gridSeparator, EntityObjectDataSource dataSource)
        {
            TabPage page = new TabPage();
            page.ApplyStyleSheetSkin(this);
            page.Title = title;
            page.ID = id;
            IParserAccessor parser = page;
            AddLiteral(parser, "\r\n\t        <div class=\"block\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            parser.AddParsedSubObject(assignGroup);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td>&nbsp;</td>\r\n                    <td style=\"vertical-align:top\">\r\n                        ");
            parser.AddParsedSubObject(deleteGroup);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"3\">\r\n                        ");
            parser.AddParsedSubObject(filterGroup);
            AddLiteral(parser, blockEnd);
            parser.AddParsedSubObject(grid);
            AddLiteral(parser, gridSeparator);
            parser.AddParsedSubObject(dataSource);
            AddLiteral(parser, "\r\n\r\n            <div class=\"tip\">");
            parser.AddParsedSubObject(CreateLabel(TipText, "locTipRoles.Text"));
            AddLiteral(parser, "</div>\r\n        ");
            // The title argument is only a default; the tab ends up with the localized text for
            // titleResourceKey.
            page.Title = LocalText(titleResourceKey);
            return page;
        }

        /// <summary>
        /// Unlike BuildFilterGroup, this method creates the ClassDef filter controls itself and
        /// stores each one in an inherited field. All three labels come first, each ending its cell
        /// with a line break, and the three drop-downs follow.
        /// </summary>
        private GroupItem BuildClassDefFilterGroup()
        {
            GroupItem group = CreateGroup("GroupItem7", "Filtr");
            IParserAccessor parser = group;
            AddLiteral(parser, FilterRowStart);
            Localize2 = CreateNamedLabel("Localize2", "Třída:", "locClass2.Text");
            parser.AddParsedSubObject(Localize2);
            AddLiteral(parser, "<br />\r\n                                </td>\r\n                                <td class=\"qFilterBox\">\r\n                                    ");
            parser.AddParsedSubObject(CreateLabel("Role:", "locRole.Text"));
            AddLiteral(parser, "<br />\r\n                                </td>\r\n                                <td class=\"qFilterBox\">\r\n                                    ");
            parser.AddParsedSubObject(CreateLabel("Operace:", "locOperation.Text"));
            // The markup between the last label and the first drop-down comes from the string
            // resource at offset 567 rather than from a constant in this file.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(567, 330, true));
            ddlFilterClassDefId = CreateDropDown("ddlFilterClassDefId", "Name", "Id");
            parser.AddParsedSubObject(ddlFilterClassDefId);
            AddLiteral(parser, FilterCellBreak);
            ddlFilterClassDefRoleId = CreateDropDown("ddlFilterClassDefRoleId", "RoleName", "RoleId");
            parser.AddParsedSubObject(ddlFilterClassDefRoleId);
            AddLiteral(parser, FilterCellBreak);
            ddlFilterClassDefOperationId = CreateDropDown("ddlFilterClassDefOperationId", "Name", "Id");
            parser.AddParsedSubObject(ddlFilterClassDefOperationId);
            // The button cell spans two rows here, while BuildFilterGroup places its button in a
            // single-row layout.
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td class=\"qFilterBox\" style=\"text-align: right;\" rowspan=\"2\">\r\n                                    ");
            bfilterClassDef = CreateActionButton("bfilterClassDef", "Filtrovat", "groupFilterGo.Text", null, bfilterClassDef_Click);
            parser.AddParsedSubObject(bfilterClassDef);
            AddLiteral(parser, FilterRowEnd);
            group.Title = LocalText("groupFilter.Title");
            return group;
        }

        /// <summary>
        /// Creates the ClassDef tab in render order: an assign group with seven operation check
        /// boxes, the delete group, the filter group, a grid keyed by ClassDefId, and odsClassDef.
        /// The grid's DataSourceID and the data source's ID are the same literal, and that match is
        /// what binds them.
        /// </summary>
        private TabPage BuildClassDefTab()
        {
            newClassDefRole = CreateRoleDropDown("newClassDefRole");
            chbClassDefOperReadList = CreateOperationCheckBox("chbClassDefOperReadList", "Čtení dat v seznamu", "chbClassDefOperReadList.Text");
            chbClassDefOperReadDetail = CreateOperationCheckBox("chbClassDefOperReadDetail", "Čtení dat v detailu", "chbClassDefOperReadDetail.Text");
            chbClassDefOperInsert = CreateOperationCheckBox("chbClassDefOperInsert", "Vkládání dat", "chbClassDefOperInsert.Text");
            chbClassDefOperUpdate = CreateOperationCheckBox("chbClassDefOperUpdate", "Změna dat", "chbClassDefOperUpdate.Text");
            chbClassDefOperDelete = CreateOperationCheckBox("chbClassDefOperDelete", "Mazání dat", "chbClassDefOperDelete.Text");
            chbClassDefOperMultiChange = CreateOperationCheckBox("chbClassDefOperMultiChange", "Hromadná změna dat", "chbClassDefOperMultiChange.Text");
            chbClassDefOperMultiDelete = CreateOperationCheckBox("chbClassDefOperMultiDelete", "Hromadné smazání dat", "chbClassDefOperMultiDelete.Text");
            addClassDef = CreateActionButton("addClassDef", "Přiřadit role ke všem vybraným třídám", "addClassDef.Text", null, addClassDef_Click);
            GroupItem2 = BuildAssignGroup("GroupItem2", newClassDefRole, new CheckBox[]
            {
                chbClassDefOperReadList,
                chbClassDefOperReadDetail,
                chbClassDefOperInsert,
                chbClassDefOperUpdate,
                chbClassDefOperDelete,
                chbClassDefOperMultiChange,
                chbClassDefOperMultiDelete
            }, 290, addClassDef);

            // The inline script returns false when MORDelCl returns false, which stops the
            // button's postback, so delClassDef_Click runs only when that check passes. The other
            // tabs use their own MORDel functions in the same way.
            delClassDef = CreateActionButton("delClassDef", "Smazat role od všech vybraných tříd", "delClassDef.Text", "javascript:if (!MORDelCl()) return false;", delClassDef_Click);
            GroupItem1 = BuildDeleteGroup("GroupItem1", delClassDef);

            GroupItem7 = BuildClassDefFilterGroup();

            gvClassDef = CreateGrid("gvClassDef", "odsClassDef", "ClassDefId", "Nebyla nalezena žádná třída.", "gvClassDef.EmptyDataText",
                CreateClassDefColumns(), gvClassDef_RowDataBound, gvClassDef_RowDeleting);
            odsClassDef = CreateDataSource("odsClassDef", "GetClassDefData", odsClassDef_AfterCreateFilter);

            // Passes a shorter string than GridSeparator between the grid and its data source.
            tp1 = BuildTabPage("tp1", "Třídy", "locClass.Title", GroupItem2, GroupItem1, GroupItem7, BlockEnd, gvClassDef, "\r\n\r\n            ", odsClassDef);
            return tp1;
        }

        /// <summary>
        /// Same shape as the ClassDef tab but with two operation check boxes and the standard six
        /// columns. The grid's second data key and its ID column both use ClassDefId, and the ID
        /// links point to QueryDetail.aspx.
        /// </summary>
        private TabPage BuildQueryTab()
        {
            newQueryRole = CreateRoleDropDown("newQueryRole");
            chbQueryOperReadList = CreateOperationCheckBox("chbQueryOperReadList", "Čtení dat v seznamu", "chbQueryOperReadList.Text");
            chbQueryOperReadDetail = CreateOperationCheckBox("chbQueryOperReadDetail", "Čtení dat v detailu", "chbQueryOperReadDetail.Text");
            addQuery = CreateActionButton("addQuery", "Přiřadit role ke všem vybraným dotazům", "addQuery.Text", null, addQuery_Click);
            GroupItem3 = BuildAssignGroup("GroupItem3", newQueryRole, new CheckBox[]
            {
                chbQueryOperReadList,
                chbQueryOperReadDetail
            }, 897, addQuery);

            delQuery = CreateActionButton("delQuery", "Smazat role od všech vybraných dotazů", "delQuery.Text", "javascript:if (!MORDelQ()) return false;", delQuery_Click);
            GroupItem4 = BuildDeleteGroup("GroupItem4", delQuery);

            locQuery2 = CreateNamedLabel("locQuery2", "Dotaz:", "locQuery2.Text");
            ddlFilterQueryId = CreateDropDown("ddlFilterQueryId", "Name", "Id");
            ddlFilterQueryRoleId = CreateDropDown("ddlFilterQueryRoleId", "RoleName", "RoleId");
            ddlFilterQueryOperationId = CreateDropDown("ddlFilterQueryOperationId", "Name", "Id");
            bfilterQuery = CreateActionButton("bfilterQuery", "Filtrovat", "groupFilterGo.Text", null, bfilterQuery_Click);
            GroupItem8 = BuildFilterGroup("GroupItem8", locQuery2, ddlFilterQueryId, ddlFilterQueryRoleId, ddlFilterQueryOperationId, bfilterQuery);

            gvQuery = CreateGrid("gvQuery", "odsQuery", "ClassDefId", "Nebyl nalezen žádný dotaz.", "gvQuery.EmptyDataText",
                CreateStandardColumns("ClassDefId", "QueryDetail.aspx?Id={0}", "Id dotazu", "dfQueryId.HeaderText", "ClassDefName", "Dotaz", "dfQuery.HeaderText"),
                gvQuery_RowDataBound, gvQuery_RowDeleting);
            odsQuery = CreateDataSource("odsQuery", "GetQueryData", odsQuery_AfterCreateFilter);

            TabPage1 = BuildTabPage("TabPage1", "Dotazy", "locQuery.Title", GroupItem3, GroupItem4, GroupItem8, BlockEnd, gvQuery, GridSeparator, odsQuery);
            return TabPage1;
        }

        /// <summary>
        /// Has a single operation check box, so BuildAssignGroup adds no line break. The delete
        /// button is stored in Button4 and checked on the client by MORDelCp. The filter's object
        /// list shows Title rather than Name.
        /// </summary>
        private TabPage BuildContentPageTab()
        {
            newContentPageRole = CreateRoleDropDown("newContentPageRole");
            chbContentPageOperShow = CreateOperationCheckBox("chbContentPageOperShow", "Zobrazit stránku", "chbContentPageOperShow.Text");
            addContentPage = CreateActionButton("addContentPage", "Přiřadit role ke všem vybraným stránkám", "addContentPage.Text", null, addContentPage_Click);
            GroupItem5 = BuildAssignGroup("GroupItem5", newContentPageRole, new CheckBox[]
            {
                chbContentPageOperShow
            }, 1174, addContentPage);

            Button4 = CreateActionButton("Button4", "Smazat role od všech vybraných stránek", "Button4.Text", "javascript:if (!MORDelCp()) return false;", delContentPage_Click);
            GroupItem6 = BuildDeleteGroup("GroupItem6", Button4);

            locSites2 = CreateNamedLabel("locSites2", "Stránka:", "locSites2.Text");
            ddlFilterContentPageId = CreateDropDown("ddlFilterContentPageId", "Title", "Id");
            ddlFilterContentPageRoleId = CreateDropDown("ddlFilterContentPageRoleId", "RoleName", "RoleId");
            ddlFilterContentPageOperationId = CreateDropDown("ddlFilterContentPageOperationId", "Name", "Id");
            bfilterContentPage = CreateActionButton("bfilterContentPage", "Filtrovat", "groupFilterGo.Text", null, bfilterContentPage_Click);
            GroupItem9 = BuildFilterGroup("GroupItem9", locSites2, ddlFilterContentPageId, ddlFilterContentPageRoleId, ddlFilterContentPageOperationId, bfilterContentPage);

            gvContentPage = CreateGrid("gvContentPage", "odsContentPage", "ContentPageId", "Nebyla nalezena žádná stránka.", "gvContentPage.EmptyDataText",
                CreateStandardColumns("ContentPageId", "ContentPageDetail.aspx?Id={0}", "Id stránky", "dfContentPageId.HeaderText", "ContentPageName", "Stránka", "dfSite.HeaderText"),
                gvContentPage_RowDataBound, gvContentPage_RowDeleting);
            odsContentPage = CreateDataSource("odsContentPage", "GetContentPageData", odsContentPage_AfterCreateFilter);

            // Passes its own block-closing markup instead of BlockEnd.
            TabPage2 = BuildTabPage("TabPage2", "Stránky", "locSite.Title", GroupItem5, GroupItem6, GroupItem9,
                "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\t        </div>\r\n\r\n            ",
                gvContentPage, GridSeparator, odsContentPage);
            return TabPage2;
        }

        /// <summary>
        /// Two operation check boxes, keyed by ImportId. The filter's object label is a local
        /// variable, so only the filter group holds a reference to it.
        /// </summary>
        private TabPage BuildImportTab()
        {
            newImportRole = CreateRoleDropDown("newImportRole");
            chbImportOperShowLog = CreateOperationCheckBox("chbImportOperShowLog", "Zobrazit log importu", "chbImportOperShowLog.Text");
            chbImportOperRun = CreateOperationCheckBox("chbImportOperRun", "Spustut import", "chbImportOperRun.Text");
            addImport = CreateActionButton("addImport", "Přiřadit role ke všem vybraným importům", "addImport.Text", null, addImport_Click);
            GroupItem10 = BuildAssignGroup("GroupItem10", newImportRole, new CheckBox[]
            {
                chbImportOperShowLog,
                chbImportOperRun
            }, 1451, addImport);

            Button2 = CreateActionButton("Button2", "Smazat role od všech vybraných importů", "Button2.Text", "javascript:if (!MORDelIm()) return false;", delImport_Click);
            GroupItem11 = BuildDeleteGroup("GroupItem11", Button2);

            Localize importLabel = CreateLabel("Import:", "locImport2.Text");
            ddlFilterImportId = CreateDropDown("ddlFilterImportId", "Name", "Id");
            ddlFilterImportRoleId = CreateDropDown("ddlFilterImportRoleId", "RoleName", "RoleId");
            ddlFilterImportOperationId = CreateDropDown("ddlFilterImportOperationId", "Name", "Id");
            bfilterImport = CreateActionButton("bfilterImport", "Filtrovat", "groupFilterGo.Text", null, bfilterImport_Click);
            GroupItem12 = BuildFilterGroup("GroupItem12", importLabel, ddlFilterImportId, ddlFilterImportRoleId, ddlFilterImportOperationId, bfilterImport);

            gvImport = CreateGrid("gvImport", "odsImport", "ImportId", "Nebyl nalezen žádný import.", "gvImport.EmptyDataText",
                CreateStandardColumns("ImportId", "ImportDetail.aspx?Id={0}", "Id importu", "dfImportId.HeaderText", "ImportName", "Import", "dfImportName.HeaderText"),
                gvImport_RowDataBound, gvImport_RowDeleting);
            odsImport = CreateDataSource("odsImport", "GetImportData", odsImport_AfterCreateFilter);

            TabPage3 = BuildTabPage("TabPage3", "Import", "locImport.Title", GroupItem10, GroupItem11, GroupItem12, BlockEnd, gvImport, GridSeparator, odsImport);
            return TabPage3;
        }

        /// <summary>
        /// Mirrors the Import tab with Export names, resource offset 1728 and Export handlers. The
        /// two tabs share layout code but no controls.
        /// </summary>
        private TabPage BuildExportTab()
        {
            newExportRole = CreateRoleDropDown("newExportRole");
            chbExportOperShowLog = CreateOperationCheckBox("chbExportOperShowLog", "Zobrazit log exportu", "chbExportOperShowLog.Text");
            chbExportOperRun = CreateOperationCheckBox("chbExportOperRun", "Spustut export", "chbExportOperRun.Text");
            addExport = CreateActionButton("addExport", "Přiřadit role ke všem vybraným exportům", "addExport.Text", null, addExport_Click);
            GroupItem13 = BuildAssignGroup("GroupItem13", newExportRole, new CheckBox[]
            {
                chbExportOperShowLog,
                chbExportOperRun
            }, 1728, addExport);

            Button6 = CreateActionButton("Button6", "Smazat role od všech vybraných exportů", "Button6.Text", "javascript:if (!MORDelEx()) return false;", delExport_Click);
            GroupItem14 = BuildDeleteGroup("GroupItem14", Button6);

            Localize exportLabel = CreateLabel("Export:", "locExport2.Text");
            ddlFilterExportId = CreateDropDown("ddlFilterExportId", "Name", "Id");
            ddlFilterExportRoleId = CreateDropDown("ddlFilterExportRoleId", "RoleName", "RoleId");
            ddlFilterExportOperationId = CreateDropDown("ddlFilterExportOperationId", "Name", "Id");
            bfilterExport = CreateActionButton("bfilterExport", "Filtrovat", "groupFilterGo.Text", null, bfilterExport_Click);
            GroupItem15 = BuildFilterGroup("GroupItem15", exportLabel, ddlFilterExportId, ddlFilterExportRoleId, ddlFilterExportOperationId, bfilterExport);

            gvExport = CreateGrid("gvExport", "odsExport", "ExportId", "Nebyl nalezen žádný export.", "gvExport.EmptyDataText",
                CreateStandardColumns("ExportId", "ExportDetail.aspx?Id={0}", "Id exportu", "dfExportId.HeaderText", "ExportName", "Export", "dfExportName.HeaderText"),
                gvExport_RowDataBound, gvExport_RowDeleting);
            odsExport = CreateDataSource("odsExport", "GetExportData", odsExport_AfterCreateFilter);

            TabPage4 = BuildTabPage("TabPage4", "Export", "locExport.Title", GroupItem13, GroupItem14, GroupItem15, BlockEnd, gvExport, GridSeparator, odsExport);
            return TabPage4;
        }

        /// <summary>
        /// The tabs appear in the order of the AddParsedSubObject calls: ClassDef, Query,
        /// ContentPage, Import, Export. The control is stored in tabControl before any tab is
        /// built.
        /// </summary>
        private TabControl BuildTabControl()
        {
            TabControl control = new TabControl();
            tabControl = control;
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = "tabControl";
            IParserAccessor parser = control;
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildClassDefTab());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildQueryTab());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildContentPageTab());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildImportTab());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildExportTab());
            AddLiteral(parser, "\r\n    ");
            return control;
        }

        /// <summary>
        /// Fills the toolbar template with a single back button that navigates to
        /// ColumnClassDefs.aspx. It is kept in backToListButton.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n        ");
            BackToListButton backButton = new BackToListButton();
            backToListButton = backButton;
            backButton.TemplateControl = this;
            backButton.ID = "backToListButton";
            backButton.NavigateUrl = "ColumnClassDefs.aspx";
            parser.AddParsedSubObject(backButton);
            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// Builds a breadcrumb: the DnModel control, a &gt; separator, then a link back to this
        /// page. The link text is a localized label stored in Localize1, added as the anchor's
        /// child so it renders inside the link.
        /// </summary>
        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");

            DnModel model = new DnModel();
            dnModel = model;
            model.TemplateControl = this;
            model.ID = "dnModel";
            model.ShowSeznam = true;
            model.ShowDetail = true;
            model.ShowDetailNew = false;
            parser.AddParsedSubObject(model);

            AddLiteral(parser, "\r\n    > ");

            HtmlAnchor anchor = new HtmlAnchor();
            dnModelObjectRole = anchor;
            anchor.TemplateControl = this;
            anchor.HRef = "ModelObjectRoles.aspx";
            anchor.ID = "dnModelObjectRole";
            Localize1 = CreateNamedLabel("Localize1", "Hromadná správa rolí", "dnModelObjectRole.Text");
            ((IParserAccessor)anchor).AddParsedSubObject(Localize1);
            parser.AddParsedSubObject(anchor);

            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// Adds one quick link to Roles.aspx with an icon. Its default text and alternate text are
        /// both replaced by localized values.
        /// </summary>
        private void BuildQuickLinksContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            HyperLinkButton rolesButton = new HyperLinkButton();
            roles = rolesButton;
            rolesButton.TemplateControl = this;
            rolesButton.ID = "roles";
            rolesButton.Text = "Role";
            rolesButton.ImageUrl = "Images/system/role.png";
            rolesButton.AlternateText = "Role";
            rolesButton.NavigateUrl = "Roles.aspx";
            rolesButton.Text = LocalText("roles.Text");
            rolesButton.AlternateText = LocalText("roles.AlternateText");
            parser.AddParsedSubObject(rolesButton);
            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// The model drop-down has AutoPostBack set, so each selection change posts back and raises
        /// ModelId_SelectedIndexChanged. Its NullText default is replaced by the localized
        /// ModelId.NullText.
        /// </summary>
        private void BuildFilterContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n\t<div class=\"block\">\r\n        <table style=\"width: 500px\">\r\n            <tr>\r\n                <td style=\"width: 250px\">");

            Localize modelAccess = new Localize();
            locModelAccess = modelAccess;
            modelAccess.TemplateControl = this;
            modelAccess.ID = "locModelAccess";
            modelAccess.Text = "Zobrazit práva pro model:";
            modelAccess.Text = LocalText("locModelAccess.Text");
            parser.AddParsedSubObject(modelAccess);

            AddLiteral(parser, "</td>\r\n                <td>");

            DropDownItem modelDropDown = new DropDownItem();
            ModelId = modelDropDown;
            modelDropDown.TemplateControl = this;
            modelDropDown.ID = "ModelId";
            modelDropDown.NullText = "--- Vyberte model ---";
            modelDropDown.AutoPostBack = true;
            modelDropDown.NullText = LocalText("ModelId.NullText");
            modelDropDown.SelectedIndexChanged += ModelId_SelectedIndexChanged;
            parser.AddParsedSubObject(modelDropDown);

            AddLiteral(parser, "</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n");
        }

        /// <summary>
        /// Wraps the tab control in blank-line literals as the only content of the main template.
        /// </summary>
        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n\r\n    ");
            parser.AddParsedSubObject(BuildTabControl());
            AddLiteral(parser, "\r\n\r\n");
        }

        /// <summary>
        /// Sets page-level properties and registers the five content templates while the page is
        /// still being initialized. The Title set first is replaced at the end by the localized
        /// pageTitle.Title.
        /// </summary>
        private void BuildControlTree()
        {
            Title = "Hromadná správa rolí";
            HelpPageUrl = "ModelObjectRoles";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Called before any LocalText lookup in this method or in the templates, so whatever
            // culture it sets applies to every localized string on the page.
            InitializeCulture();
            // Each key passed to AddContentTemplate is matched against a ContentPlaceHolder ID in
            // Site.Master. The builders run later, when the master instantiates each template into
            // its placeholder.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickLinksContent));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilterContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = this;
            // Adds five line-break literals directly to the page, one per content region.
            for (int i = 0; i < 5; i++)
            {
                AddLiteral(parser, "\r\n");
            }
            Title = LocalText("pageTitle.Title");
        }

        /// <summary>
        /// Order matters here. The string resource pointer must be set before BuildControlTree,
        /// because CreateResourceBasedLiteralControl reads from that resource. The file
        /// dependencies are added after the tree exists.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value instead of computing one, so every instance and request reports
        /// the same hash for this page type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 518546036;
        }

        /// <summary>
        /// Delegates to the base page. It is declared here because the class lists IHttpHandler
        /// directly.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
