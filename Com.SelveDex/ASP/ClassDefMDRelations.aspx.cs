/*
 * Builds the master-detail relation list page in code rather than from markup. FrameworkInitialize
 * sets the master page, theme and culture, then registers three content templates for the toolbar,
 * breadcrumb navigation and main content. The content template pairs a grid with an entity data
 * source through the ID "odsData", so the grid loads and deletes rows through the business layer
 * named in that source. Grid events and the source's filter hook go to handlers declared outside
 * this class. Every control is added through AddControls, which ties it to this page and keeps
 * markup-like whitespace between controls.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState is a marker interface that tells ASP.NET to give this page read and
    /// write access to session state.
    /// </summary>
    public class classdefmdrelations_aspx : Com.SelveDex.ClassDefMDRelations, IRequiresSessionState
    {
        public classdefmdrelations_aspx()
        {
            // Lets "~" URLs and local resources resolve relative to this page's own path.
            AppRelativeVirtualPath = "~/ClassDefMDRelations.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after the base setup so the page is initialized before properties are set and
            // templates are registered.
            BuildPage();
        }

        private void BuildPage()
        {
            HelpPageUrl = "ClassDefMDRelations";
            // The master page and theme can only be set before PreInit, which is why they are set
            // here during FrameworkInitialize.
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Runs before any Localized call, so the title and the texts the templates look up
            // later use the culture it sets.
            InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master, or that template has no
            // place to render.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));
            Title = Localized("page.Title");
        }

        private void BuildToolbar(Control container)
        {
            backToListButton = new BackToListButton();
            backToListButton.ID = "backToListButton";
            backToListButton.NavigateUrl = "ClassDefs.aspx";
            backToListButton.Text = "Na třídu";

            newButton2 = new NewButton();
            newButton2.ID = "newButton2";
            // The link has no Id query string, so the detail page opens without an existing
            // record.
            newButton2.NavigateUrl = "ClassDefMDRelationDetail.aspx";

            ReloadGridButton1 = new ReloadGridButton();
            ReloadGridButton1.ID = "ReloadGridButton1";

            AddControls(container, backToListButton, newButton2, ReloadGridButton1);
        }

        private void BuildNavigation(Control container)
        {
            dnModel = new DnModel();
            dnModel.ID = "dnModel";
            dnModel.ShowSeznam = true;
            dnModel.ShowDetail = true;
            dnModel.ShowDetailNew = true;

            dnClassDef = new DnClassDef();
            dnClassDef.ID = "dnClassDef";
            dnClassDef.ShowSeznam = true;
            dnClassDef.ShowDetail = true;

            dnMDRelation = new DnClassDefMasterDetailRelation();
            dnMDRelation.ID = "dnMDRelation";
            dnMDRelation.ShowSeznam = true;

            AddControls(container, dnModel, dnClassDef, dnMDRelation);
        }

        private void BuildContent(Control container)
        {
            ip = new InfoPanel();
            ip.ID = "ip";

            gvData = BuildGrid();
            odsData = BuildDataSource();

            AddControls(container, ip, gvData, odsData);
        }

        private GridViewFce BuildGrid()
        {
            GridViewFce grid = new GridViewFce();
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvData";
            // Must equal the data source ID set in BuildDataSource, or the grid binds to nothing.
            grid.DataSourceID = "odsData";
            grid.AllowSorting = false;
            // The "Id" key gives the value for the "Id" delete parameter added in BuildDataSource.
            grid.DataKeyNames = new string[] { "Id" };
            grid.DeleteColumnIndex = 999;
            grid.SelectColumnIndex = 0;

            HyperLinkField idField = new HyperLinkField();
            idField.DataNavigateUrlFields = new string[] { "Id" };
            // The row's Id replaces {0}. For example, Id 7 links to
            // ClassDefMDRelationDetail.aspx?Id=7.
            idField.DataNavigateUrlFormatString = "ClassDefMDRelationDetail.aspx?Id={0}";
            idField.DataTextField = "Id";
            idField.HeaderText = "Id";
            idField.SortExpression = "Id";
            idField.ItemStyle.Width = Unit.Pixel(40);
            grid.Columns.Add(idField);

            BoundField columnField = new BoundField();
            columnField.DataField = "ColumnClassDefDisplayName";
            columnField.SortExpression = "ColumnClassDefDisplayName";
            columnField.HeaderText = Localized("column.HeaderText");
            grid.Columns.Add(columnField);

            ClassDefMDPositionBoundField positionField = new ClassDefMDPositionBoundField();
            positionField.DataField = "Position";
            positionField.SortExpression = "Position";
            positionField.HeaderText = Localized("Position.HeaderText");
            grid.Columns.Add(positionField);

            BoundField tabNameField = new BoundField();
            tabNameField.DataField = "TabName";
            tabNameField.SortExpression = "TabName";
            tabNameField.HeaderText = Localized("tabName.HeaderText");
            grid.Columns.Add(tabNameField);

            BoolButtonField enabledField = new BoolButtonField();
            // Clicking this link raises RowCommand with the name "Enabled", the same as the Up and
            // Down image buttons, so gvData_RowCommand must handle all three names.
            enabledField.CommandName = "Enabled";
            enabledField.ButtonType = ButtonType.Link;
            enabledField.DataTextField = "Enabled";
            enabledField.SortExpression = "Enabled";
            enabledField.HeaderText = Localized("dfEnable.HeaderText");
            grid.Columns.Add(enabledField);

            grid.Columns.Add(CreateImageButtonField("Up", "~/Images/up.png", "dfUp.HeaderText"));
            grid.Columns.Add(CreateImageButtonField("Down", "~/Images/down.png", "dfDown.HeaderText"));

            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.ShowDeleteButton = true;
            SetNarrowCentered(deleteField.ItemStyle);
            deleteField.DeleteText = Localized("dfDelete.DeleteText");
            // Added last, so the delete button is the right-most column.
            grid.Columns.Add(deleteField);

            grid.EmptyDataText = Localized("gvData.EmptyDataText");
            grid.RowDeleting += gvData_RowDeleting;
            grid.RowCommand += gvData_RowCommand;
            grid.RowDataBound += gvItems_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Builds a narrow, centered image button column whose clicks reach RowCommand under
        /// commandName. The header text is read from the local resource key.
        /// </summary>
        private ButtonField CreateImageButtonField(string commandName, string imageUrl, string headerResourceKey)
        {
            ButtonField field = new ButtonField();
            field.ButtonType = ButtonType.Image;
            field.CommandName = commandName;
            field.ImageUrl = imageUrl;
            field.Text = "Button";
            SetNarrowCentered(field.ItemStyle);
            field.HeaderText = Localized(headerResourceKey);
            return field;
        }

        /// <summary>
        /// Used by both the image button columns and the delete column, so all of them share a
        /// 25-pixel, centered cell.
        /// </summary>
        private static void SetNarrowCentered(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
            style.Width = Unit.Pixel(25);
        }

        private EntityObjectDataSource BuildDataSource()
        {
            EntityObjectDataSource dataSource = new EntityObjectDataSource();
            dataSource.ID = "odsData";
            // The type name is assembly-qualified so it can be resolved at run time. GetByFilter,
            // GetByFilterCount and Delete are called on this type by name.
            dataSource.TypeName = "Com.SelveDex.Common.BusinessLayers.ClassDefMDRelationBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.DeleteMethod = "Delete";
            dataSource.FilterTypeName = "Com.SelveDex.Common.Entities.ClassDefMDRelationFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            dataSource.IsFiltered = false;
            dataSource.OnlyActive = true;
            dataSource.SelectCountMethod = "GetByFilterCount";
            dataSource.SelectMethod = "GetByFilter";
            // The grid's sort expression is passed to GetByFilter in a parameter named "sort".
            dataSource.SortParameterName = "sort";
            dataSource.DeleteParameters.Add(new Parameter("Id", TypeCode.Int32));
            dataSource.AfterCreateFilter += odsData_AfterCreateFilter;
            return dataSource;
        }

        /// <summary>
        /// Controls are added in argument order, which is also their render order. Each one gets an
        /// indent literal before it, and one newline goes at the end. For example, three controls
        /// give seven child controls in the container.
        /// </summary>
        private void AddControls(Control container, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                // Ties the control to this page, so "~" URLs and resource lookups resolve here.
                control.TemplateControl = this;
                container.Controls.Add(new LiteralControl("\r\n    "));
                container.Controls.Add(control);
            }
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private string Localized(string resourceKey)
        {
            // Reads from this page's local resource file. If the resource value is null,
            // Convert.ToString turns it into an empty string.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }
    }
}
