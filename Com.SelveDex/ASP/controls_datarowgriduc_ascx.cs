/*
 * Builds the fixed control tree of the data row grid user control on top of the inherited
 * DataRowGridUC class, and stores each named child in the inherited field of the same name so the
 * base code can read and change it. FrameworkInitialize calls __BuildControlTree, which adds a
 * description div, a filter table, the gvItems grid and the odsData data source in that order.
 * Each of these is made by its own __BuildControl method, which builds its children first. The
 * grid reads its rows through odsData, which is given the GetByFilter and GetByFilterCount method
 * names and the inherited odsData_CreateFilter handler. The constructor loads the shared string
 * resource once per application domain, and FrameworkInitialize later hands it to the base class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_datarowgriduc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_datarowgriduc_ascx : global::Com.SelveDex.Controls.DataRowGridUC {
        
        /// <summary>
        /// Gets the <see cref="P:System.Web.UI.Page.Profile"/> property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the request's profile object is
                // not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the <see cref="P:System.Web.HttpContext.ApplicationInstance"/> property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // Same pattern for the application object: the cast to global_asax throws if the
                // running application instance is of another type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldesc() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Putting the new div into the inherited desc field lets the base class write its
            // content later; the tree receives this same object.
            this.desc = @__ctrl;
            @__ctrl.ID = "desc";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "giDesc");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewLink() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newLink = @__ctrl;
            @__ctrl.ID = "newLink";
            // The button renders nothing until code turns Visible on, but while hidden it stays in
            // the tree, reachable through the newLink field.
            @__ctrl.AddIdToUrl = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdButton() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdButton = @__ctrl;
            @__ctrl.ID = "tdButton";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdmd");
            // Children go in through IParserAccessor in the order added, so the opening ul
            // literal, the button and the closing ul literal render in that sequence; moving the
            // button call outside the two literals would put it outside the list.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            <ul>
                "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton __ctrl1;
            __ctrl1 = this.__BuildControlnewLink();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            </ul>
        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControldfiUserFilter() {
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.dfiUserFilter = @__ctrl;
            @__ctrl.ID = "dfiUserFilter";
            // Hidden by default like newLink; the filter item exists and is reachable through
            // dfiUserFilter but renders nothing until made visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdmd2");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            "));
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem __ctrl1;
            __ctrl1 = this.__BuildControldfiUserFilter();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbFiltr() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bFiltr = @__ctrl;
            // Applying the page's style sheet skin before ID, Text and the handler are set lets
            // those explicit values override any matching skin settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bFiltr";
            @__ctrl.Text = "Filtrovat";
            // Removing the handler before adding it keeps exactly one subscription; on the freshly
            // created button the removal finds nothing to remove.
            @__ctrl.Click -= new System.EventHandler(this.bFiltr_Click);
            @__ctrl.Click += new System.EventHandler(this.bFiltr_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bClear";
            @__ctrl.Text = "Vymazat";
            // Same remove-then-add pairing as for bFiltr, wiring this button to the inherited
            // bClear_Click.
            @__ctrl.Click -= new System.EventHandler(this.bClear_Click);
            @__ctrl.Click += new System.EventHandler(this.bClear_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "r");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            "));
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbFiltr();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            "));
            global::System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbClear();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdButton();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is filled through its Cells collection before it is returned, so it reaches
            // __BuildControl__control2 complete.
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            // The ft table gets exactly this one row.
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlft() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // The table is kept in the inherited ft field, so the base class can reach the whole
            // filter row as one control.
            this.ft = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "detail");
            @__ctrl.ID = "ft";
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.DataRowGrid __BuildControlgvItems() {
            global::Com.SelveDex.Controls.DataRowGrid @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.DataRowGrid();
            this.gvItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvItems";
            // The grid looks up its data source by this ID when it binds, not here, so odsData may
            // join the tree after the grid; renaming odsData needs the same change in this string.
            @__ctrl.DataSourceID = "odsData";
            // With Id as the only key name, each row's DataKeys entry and the Keys of a delete
            // event carry that row's Id value.
            @__ctrl.DataKeyNames = new string[1] {
                    "Id"};
            // Columns are not generated from the data fields, so only explicitly added columns
            // appear.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__ctrl.ControlShowRowByPage = true;
            // Paging is on both here and in odsData through EnablePaging, so rows come page by
            // page with GetByFilterCount named as the count method.
            @__ctrl.AllowPaging = true;
            // Detaching before attaching keeps one subscription each for the inherited row data
            // bound and row deleting handlers.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvItems_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvItems_RowDataBound);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvItems_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvItems_RowDeleting);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.ID = "odsData";
            // The business type and the filter type are given as assembly-qualified names in
            // strings and resolved by name, so a rename or change of assembly identity must be
            // mirrored in both.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.DataRowBL, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.DataRowFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // Starting values of the source's own flags: not filtered, active rows only.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // Method names are plain strings, so renaming GetByFilter, GetByFilterCount or the
            // sort parameter on the business side needs the same change here.
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            @__ctrl.EnablePaging = true;
            // CreateFilter is handled by the inherited odsData_CreateFilter, with the same
            // remove-then-add pairing to keep a single subscription.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_datarowgriduc_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldesc();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControlft();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Com.SelveDex.Controls.DataRowGrid __ctrl3;
            __ctrl3 = this.__BuildControlgvItems();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource __ctrl4;
            __ctrl4 = this.__BuildControlodsData();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the string resource loaded by the constructor
            // is handed to the base class, and only then is the child tree built.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static, so shared by every instance; set once the first instance has read the string
        /// resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource read by the first constructed instance; every FrameworkInitialize
        /// passes it to SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Initializes a new instance of the controls_datarowgriduc_ascx class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_datarowgriduc_ascx() {
            // The app-relative path of the .ascx this class stands for, set in the constructor so
            // it is known before FrameworkInitialize runs.
            this.AppRelativeVirtualPath = "~/Controls/DataRowGridUC.ascx";
            // The static flag makes ReadStringResource run only for the first instance; later
            // instances reuse the stored object.
            if ((global::ASP.controls_datarowgriduc_ascx.@__initialized == false)) {
                global::ASP.controls_datarowgriduc_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_datarowgriduc_ascx.@__initialized = true;
            }
        }
    }
}

#pragma warning restore 1591
