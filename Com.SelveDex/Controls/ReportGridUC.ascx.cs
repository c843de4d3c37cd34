/*
 * Shows a report as a grid. RenderReport stores a new run filter for the report in view state,
 * sets up the grid, builds its column definitions from the report columns and binds it through the
 * entity data source. odsData_CreateFilter hands out that stored filter. ExportToExcel sets an
 * export flag, renders again with paging off and links shown as plain text, and writes the grid to
 * the response as an .xls file.
 */
namespace Com.SelveDex.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;

    /// <summary>
    /// User control for displaying report grid.
    /// </summary>
    public class ReportGridUC : ReportBaseUC
    {
        /// <summary>
        /// Already exported file to excel.
        /// </summary>
        private bool _isAlreadyExported;

        /// <summary>
        /// List for displaying column content.
        /// </summary>
        protected DataRowGrid gvItems;

        /// <summary>
        /// Entity source.
        /// </summary>
        protected Common.Controls.EntityObjectDataSource odsData;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportGridUC"/> class.
        /// </summary>
        public ReportGridUC()
            : base()
        {
        }

        /// <summary>
        /// Gets report run filter.
        /// </summary>
        private ReportRunFilter crunFlt
        {
            // View state keeps the filter across postbacks; it is null until RenderReport stores
            // one.
            get { return (ReportRunFilter)ViewState["runfilter"]; }
        }

        /// <summary>
        /// Sets report run filter.
        /// </summary>
        private void SetcrunFlt(ReportRunFilter value)
        {
            ViewState["runfilter"] = value;
        }

        /// <summary>
        /// Metoda vykreslující report.
        /// </summary>
        protected override void RenderReport()
        {
            if (Report != null)
            {
                Visible = true;
                // A fresh filter is stored first, and the getter then reads that same instance
                // back from view state to attach the report.
                SetcrunFlt(new ReportRunFilter());
                crunFlt.Report = Report;
                this.gvItems.EnableDelete = false;
                this.gvItems.ShowRowIndex = false;
                this.gvItems.ColumnIdIsClickable = false;
                this.gvItems.EnableDeleteDeletedRow = false;
                this.gvItems.AllowSorting = true;
                this.gvItems.DataParent = null;
                this.gvItems.EnabledColumn = null;
                // After an export request the grid is rebuilt without paging, so every row is
                // written, and class links are shown without HTML.
                if (_isAlreadyExported)
                {
                    this.gvItems.ExportToExcel = true;
                    this.gvItems.AllowSorting = true;
                    this.gvItems.AllowPaging = false;
                    this.gvItems.DisableClassLinkAsLink = true;
                    this.gvItems.ClassLinkWithoutHtml = true;
                }

                var columnClassDefContent = this.CreateColumnClassDef();
                this.gvItems.ColumnsUs = new ColumnClassDefUserSetList(columnClassDefContent);
                this.gvItems.CreateColumns(false);
                this.BindData();
            }
            else
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Vytvoření nové kolekce se třídama pro šablonu.
        /// </summary>
        /// <returns>Nový seznam tříd.</returns>
        private ColumnClassDefList CreateColumnClassDef()
        {
            // The report's columns are initialised first, because the loop reads each column's SQL
            // column map.
            BL.Instance.Report.InitReportColumns(this.Report);
            var arr = new ColumnClassDefList();
            for (int i = 0; i < Report.Columns.Count; i++)
            {
                var c = Report.Columns[i];
                // Each grid column starts from Copy() of the last entry in the column's SQL map.
                // Its settings are then overridden to match the report column.
                var csDef = c.ColumnsForSqlMap[c.ColumnsForSqlMap.Count - 1].Copy();
                arr.Add(csDef);
                csDef.UseAsLink = false;
                csDef.Id = c.IdTemp;
                csDef.ParentId = 1;
                csDef.ParentColumnType = ClassDefEntityType.Query;
                csDef.Name_Loc = c.Name;
                csDef.ShowInList = true;
                csDef.IsSystemColumn = false;
                // A Count aggregation always yields whole numbers, so the column is shown as an
                // integer without the copied formatting.
                if (c.AggregationFunction == ReportColumnAggregationFunction.Count)
                {
                    csDef.ColumnType = ColumnType.Integer;
                    csDef.FormatValue = string.Empty;
                    csDef.FormatValueSumRow = string.Empty;
                }

                // The grid reads the value from the report's result column name unless the
                // definition has an empty database column name.
                if (!csDef.IsEmptyDBColumnName)
                {
                    csDef.DBColumnName = c.DBName;
                }
            }

            return arr;
        }

        /// <summary>
        /// Create filtr for report.
        /// </summary>
        /// <returns>ReportRunFilter.</returns>
        protected FilterBase odsData_CreateFilter()
        {
            return this.crunFlt;
        }

        /// <summary>
        /// Provede databind tabulky s tæøídami pro ¹ablonu.
        /// </summary>
        private void BindData()
        {
            // The old filter is cleared before binding, so the data source asks for the current
            // one again.
            this.odsData.DeleteFilter();
            this.gvItems.DataBind();
        }

        /// <summary>
        /// Exports to excel.
        /// </summary>
        public override void ExportToExcel()
        {
            this._isAlreadyExported = true;
            this.RenderReport();

            // The file name joins the report name with the current time in its default text form.
            string fn = string.Format("{0}_{1}.xls", this.Report.Name, DateTime.Now);
            PageBase.AddGridViewToResponse(fn, this.gvItems);
        }
    }
}
