/*
 * Builds the organizational-structure list page in code: it sets the master page, theme and
 * culture, then registers four builders that fill the master's cpTb, cpDn, cpF and cpC
 * placeholders with a toolbar, navigation links, a model filter and a data grid.
 * FrameworkInitialize runs BuildPage, but the builders run only later, when the master page
 * instantiates its content. Each builder assigns controls to fields and wires events to handlers
 * that this class does not define, so both come from the base OrgStructures class. The grid finds
 * its data source only by the ID string odsData.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP {
    public class orgstructures_aspx : Com.SelveDex.OrgStructures, IRequiresSessionState, IHttpHandler {
        public orgstructures_aspx() {
            // Local resources are found from this path, so GetText reads the resource file of
            // OrgStructures.aspx; a different path would make every localized lookup miss.
            this.AppRelativeVirtualPath = "~/OrgStructures.aspx";
        }

        #region protected UserProfile Profile {
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }
        #endregion // protected UserProfile Profile

        #region protected global_asax ApplicationInstance {
        /// <summary>
        /// The same direct cast applies: an application instance of another type throws.
        /// </summary>
        protected global_asax ApplicationInstance { get { return (global_asax)this.Context.ApplicationInstance; } }
        #endregion // protected global_asax ApplicationInstance

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildPage();
        }

        private string GetText(string resourceKey) {
            // A null resource value comes back as an empty string rather than null, because
            // Convert.ToString(object) maps null to String.Empty.
            return Convert.ToString(this.GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private void BuildPage() {
            this.Title = "Seznam organizačních struktur";
            this.HelpPageUrl = "OrgStructures";
            this.MasterPageFile = "~/Site.Master";
            this.Theme = "Theme_Black";
            // Culture is set before the GetText calls below and in the builders, so resource
            // lookups use the request's culture.
            this.InitializeCulture();

            // Only the builder delegates are stored here; the controls are created when each
            // placeholder is instantiated.
            this.AddContentTemplate("cpTb", new CompiledTemplateBuilder(this.BuildToolbar));
            this.AddContentTemplate("cpDn", new CompiledTemplateBuilder(this.BuildNavigation));
            this.AddContentTemplate("cpF", new CompiledTemplateBuilder(this.BuildFilter));
            this.AddContentTemplate("cpC", new CompiledTemplateBuilder(this.BuildContent));

            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));

            // The literal title above is only a default; the localized resource value replaces it.
            this.Title = GetText("pageTitle.Title");
        }

        private void BuildToolbar(Control container) {
            IParserAccessor parser = container;

            // The new button links to the detail page with no Id, unlike grid rows, which add
            // ?Id=.
            newButton2 = new NewButton();
            newButton2.TemplateControl = this;
            newButton2.ID = "newButton2";
            newButton2.NavigateUrl = "OrgStructureDetail.aspx";

            relo = new ReloadGridButton();
            relo.TemplateControl = this;
            relo.ID = "relo";

            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(newButton2);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(relo);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildNavigation(Control container) {
            IParserAccessor parser = container;

            dnModel = new DnModel();
            dnModel.TemplateControl = this;
            dnModel.ID = "dnModel";
            dnModel.ShowSeznam = true;
            dnModel.ShowDetail = true;
            dnModel.ShowDetailNew = false;

            // The field and ID spelling dnOrgstrucure must match the base class member and any
            // code that looks the control up by ID.
            dnOrgstrucure = new DnOrgStructure();
            dnOrgstrucure.TemplateControl = this;
            dnOrgstrucure.ID = "dnOrgstrucure";
            dnOrgstrucure.ShowSeznam = true;

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(dnModel);
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(dnOrgstrucure);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildFilter(Control container) {
            IParserAccessor parser = container;

            Localize1 = new Localize();
            Localize1.TemplateControl = this;
            Localize1.ID = "Localize1";
            Localize1.Text = "Zobrazit organizační struktury pro model:";
            // The second assignment wins, so the shown text always comes from resources.
            Localize1.Text = GetText("showOrgStructures.Text");

            ModelId = new DropDownItem();
            ModelId.TemplateControl = this;
            ModelId.ID = "ModelId";
            ModelId.NullText = "--- Všechny modely ---";
            // Changing the selection posts back at once and raises ModelId_SelectedIndexChanged,
            // which the next lines wire up.
            ModelId.AutoPostBack = true;
            ModelId.NullText = GetText("ModelId.NullText");
            ModelId.SelectedIndexChanged += this.ModelId_SelectedIndexChanged;

            parser.AddParsedSubObject(new LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 500px\">\r\n            <tr>\r\n                <td style=\"width: 300px\">"));
            parser.AddParsedSubObject(Localize1);
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n                <td>"));
            parser.AddParsedSubObject(ModelId);
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
        }

        private void BuildColumns(DataControlFieldCollection columns) {
            HyperLinkField idField = new HyperLinkField();
            // The Id value fills the format string: a row with Id 42 links to
            // OrgStructureDetail.aspx?Id=42.
            idField.DataNavigateUrlFields = new string[] { "Id" };
            idField.DataNavigateUrlFormatString = "OrgStructureDetail.aspx?Id={0}";
            idField.DataTextField = "Id";
            idField.HeaderText = "Id";
            // Each SortExpression names a data field; clicking that header makes the grid send
            // this value to the data source as the sort.
            idField.SortExpression = "Id";
            idField.ItemStyle.Width = Unit.Pixel(40);
            columns.Add(idField);

            BoundField codeField = new BoundField();
            codeField.DataField = "Code";
            codeField.HeaderText = "Kód";
            codeField.SortExpression = "Code";
            codeField.HeaderText = GetText("dfCode.HeaderText");
            columns.Add(codeField);

            BoundField nameField = new BoundField();
            nameField.DataField = "Name";
            nameField.HeaderText = "Název";
            nameField.SortExpression = "Name";
            nameField.HeaderText = GetText("dfName.HeaderText");
            columns.Add(nameField);

            MaxTextBoundField descriptionField = new MaxTextBoundField();
            descriptionField.DataField = "Description";
            descriptionField.HeaderText = "Popis";
            descriptionField.SortExpression = "Description";
            descriptionField.MaxTextLength = 100;
            descriptionField.HeaderText = GetText("dfDescription.HeaderText");
            columns.Add(descriptionField);

            BoolButtonField enabledField = new BoolButtonField();
            // The command name Enabled is passed to the grid's RowCommand event, which
            // gvData_RowCommand handles.
            enabledField.CommandName = "Enabled";
            enabledField.ButtonType = ButtonType.Link;
            enabledField.DataTextField = "Enabled";
            enabledField.HeaderText = "Povoleno";
            enabledField.SortExpression = "Enabled";
            enabledField.HeaderText = GetText("dfEnabled.HeaderText");
            columns.Add(enabledField);

            BoolBoundField globalField = new BoolBoundField();
            globalField.DataField = "Global";
            globalField.HeaderText = "Globální";
            globalField.SortExpression = "Global";
            globalField.HeaderText = GetText("dfGlobal.HeaderText");
            columns.Add(globalField);

            // Delete clicks raise RowDeleting, handled by gvData_RowDeleting; DataKeyNames
            // supplies the row's Id.
            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.DeleteText = "Smazat";
            deleteField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteField.ItemStyle.Width = Unit.Pixel(20);
            deleteField.ShowDeleteButton = true;
            deleteField.DeleteText = GetText("dfDelete.DeleteText");
            columns.Add(deleteField);
        }

        private void BuildContent(Control container) {
            IParserAccessor parser = container;

            gvData = new GridViewFce();
            gvData.TemplateControl = this;
            // The stylesheet skin is applied before the other settings, so each property set below
            // overrides the skin's value.
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            // The grid links to odsData by ID string; the lookup happens at data binding, so
            // odsData can be created after the grid.
            gvData.DataSourceID = "odsData";
            gvData.AllowSorting = true;
            // The keys supply the Id that delete and row commands use to find the record.
            gvData.DataKeyNames = new string[] { "Id" };
            gvData.EmptyDataText = "Nebyla nalezena žádná organizační struktura.";
            gvData.DeleteColumnIndex = 999;
            gvData.SelectColumnIndex = 0;
            // With view state off, the grid must rebind from the data source on each request to
            // rebuild its rows.
            gvData.EnableViewState = false;
            // Columns are added before the event wiring, so handlers see the full column set.
            BuildColumns(gvData.Columns);
            gvData.EmptyDataText = GetText("gvData.EmptyDataText");
            gvData.RowCommand += this.gvData_RowCommand;
            gvData.RowDeleting += this.gvData_RowDeleting;
            gvData.RowDataBound += this.gvData_RowDataBound;

            odsData = new EntityObjectDataSource();
            odsData.TemplateControl = this;
            odsData.ID = "odsData";
            // The business type is named by an assembly-qualified string and resolved at run time;
            // a mismatched name or strong-name token fails only when data is selected.
            odsData.TypeName = "Com.SelveDex.Common.BusinessLayers.OrgStructureBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.FilterTypeName = "Com.SelveDex.Common.Entities.OrgStructureFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.IsFiltered = false;
            // The count method supplies the total row count for the grid, and GetByFilter supplies
            // the rows.
            odsData.SelectCountMethod = "GetByFilterCount";
            odsData.SelectMethod = "GetByFilter";
            // The grid's sort expression, such as Name, reaches the select method under the
            // parameter name sort, so GetByFilter must take a parameter with that name.
            odsData.SortParameterName = "sort";
            // The filter object can be adjusted here after the data source creates it and before
            // the select runs.
            odsData.AfterCreateFilter += new AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);

            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(gvData);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(odsData);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }
    }
}
