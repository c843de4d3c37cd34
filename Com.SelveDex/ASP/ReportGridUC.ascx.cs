#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// controls_reportgriduc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class controls_reportgriduc_ascx : Com.SelveDex.Controls.ReportGridUC {

        /// <summary>
        /// Static initialization helper for the TextResourceFile type.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool __initialized;

        /// <summary>
        /// Static initializer helper for the TextResourceFile type.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object __stringResource;

        /// <summary>
        /// Initializes a new instance of the <see cref="controls_reportgriduc_ascx"/> class.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_reportgriduc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/ReportGridUC.ascx";
            // As in the other control, the string resource is read once per type and held in a
            // static field; the check is not locked.
            if ((global::ASP.controls_reportgriduc_ascx.__initialized == false)) {
                global::ASP.controls_reportgriduc_ascx.__stringResource = this.ReadStringResource();
                global::ASP.controls_reportgriduc_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControlgvItems() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.DataRowGrid __BuildControlgvItems() {
            global::Com.SelveDex.Controls.DataRowGrid @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.DataRowGrid();
            this.gvItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvItems";
            // The grid finds its data source by this ID at data-binding time, so it must match
            // odsData's ID set below; renaming either breaks binding.
            @__ctrl.DataSourceID = "odsData";
            // Id is kept as the data key of each row, so the data rows must expose a property of
            // that name.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // With automatic columns off, the grid shows only columns added elsewhere; with none
            // added it shows no data columns.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.SortColumnPrefix = "r";
            @__ctrl.ControlShowRowByPage = true;
            // Paging on the grid works together with EnablePaging on the data source, so only one
            // page of rows is fetched per request.
            @__ctrl.AllowPaging = true;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlodsData() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.ID = "odsData";
            // The business type and the filter type are named by full assembly names; each must
            // match the loadable assembly, or resolution fails when data is selected.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ReportBL, Com.SelveDex.Common, Version=1.4.1" +
                ".0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ReportFilter, Com.SelveDex.Common, Version=1." +
                "4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // The count method gives the total row count for the pager; it and the select method
            // must take the same filter arguments, and the select method also takes the sort
            // string under the name sort.
            @__ctrl.SelectCountMethod = "GetReportDataByFilterCount";
            @__ctrl.SelectMethod = "GetReportDataByFilter";
            @__ctrl.SortParameterName = "sort";
            @__ctrl.EnablePaging = true;
            // Removing the handler before adding it makes sure odsData_CreateFilter is attached
            // exactly once, even if this builder runs again for the same control.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_reportgriduc_ascx @__ctrl) {
            global::Com.SelveDex.Controls.DataRowGrid @__ctrl1;
            @__ctrl1 = this.__BuildControlgvItems();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The grid is added before the data source, which matters only for markup order;
            // binding by DataSourceID finds the source wherever it sits in the same naming
            // container.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__ctrl2 = this.__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// FrameworkInitialize() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.controls_reportgriduc_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
