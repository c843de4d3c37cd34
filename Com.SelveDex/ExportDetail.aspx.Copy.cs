/*
 * Supplies the generic entity form with the business layer, entity and filter objects for Export
 * records, and keeps the Filter control's model in step with the export's model on each binding.
 * On save, dropdown selections become nullable ids, and the statement leaf items of export columns
 * are flagged as literals or column references. The CSV newline option is unchecked for result
 * types other than a directory path, and existing schema items and dependences are marked deleted
 * by export id. After a save, AfterSave runs before CreateExportTree.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BL;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common;
using Com.SelveDex.Application;
using Com.SelveDex.Common.DAL;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Enums;

namespace Com.SelveDex
{
    public partial class ExportDetail : PageBase
    {
        protected void entityForm_CreateBL(object sender, CreateBLEventArgs e)
        {
            e.BL = new FaceBL<Export>();
        }

        protected void entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            e.Entity = new Export();
        }

        protected void entityForm_CreateFilter(object sender, CreateFilterEventArgs e)
        {
            e.Filter = new Export();
        }

        protected void entityForm_AfterBinding(object sender, AfterBindingEventArgs e)
        {
            if (entityForm.DataSource != null)
            {
                // Runs only when the form has data bound. A bound export with no Model clears the
                // filter's model, while one with a Model leaves the filter as BeforeBinding set
                // it.
                Export dataSource = (Export)entityForm.DataSource;

                if (dataSource.Model == null)
                    Filter.Model = null;
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            Export export = (Export)e.Entity;

            // Like ClassDefId and QueryId, a non-numeric model selection sets the stored
            // ModelId to null.
            if (AuxFunc.IsNumeric(ModelId.SelectedValue))
                export.ModelId = Convert.ToInt32(ModelId.SelectedValue);
            else
                export.ModelId = null;

            if (AuxFunc.IsNumeric(ClassDefId.SelectedValue))
                export.ClassDefId = Convert.ToInt32(ClassDefId.SelectedValue);
            else
                export.ClassDefId = null;

            if (AuxFunc.IsNumeric(QueryId.SelectedValue))
            {
                export.QueryId = Convert.ToInt32(QueryId.SelectedValue);
                // Choosing a saved query drops the inline query items, so the export keeps just
                // the query id. A non-numeric choice nulls QueryId but leaves QueryItems as they
                // were.
                export.QueryItems = null;
            }
            else
                export.QueryId = null;

            //omezit select přes hodnoty sloupců
            foreach (ExportColumn column in export.ExportColumns)
            {
                StatementItem item = column.SelectStmtTree.LeafItem;

                if (item != null)
                {
                    // Column-name leaves are references and literal leaves (string, real, integer,
                    // date) become parameters. Any other leaf type keeps its current IsParam
                    // value.
                    switch (item.Type)
                    {
                        case StatementItemType.ColumnName:
                            item.IsParam = false;
                            break;
                        case StatementItemType.StringQuote:
                        case StatementItemType.RealNumber:
                        case StatementItemType.Integer:
                        case StatementItemType.Date:
                            item.IsParam = true;
                            break;
                    }
                }
            }

            // Only a numeric selection equal to PathToDirectory keeps the checkbox state. Any
            // other value, including a non-numeric one, unchecks the CsvReplaceNewLine control.
            if (!AuxFunc.IsNumeric(ExportResultType.SelectedValue) || ExportResultType.SelectedValue == "null" || ExportResultType.SelectedValue == "NULL" || Convert.ToInt32(ExportResultType.SelectedValue) != (int)ExportResultTypes.PathToDirectory)
                CsvReplaceNewLine.Checked = false;

            // smazeme importshema vazby
            if (export.ExportSchemaItem.Any())
            {
                FaceBL<ExportSchemaItem> bl = new FaceBL<ExportSchemaItem>();
                ExportSchemaItem filter = new ExportSchemaItem();
                filter.ExportId = export.Id;

                bl.MarkAsDeletedByFilterMasterDetail(filter);
            }

            // smazeme zaleznosti
            if (export.ExportSchemaItem.Any())
            {
                FaceBL<SchemaDependence> bl = new FaceBL<SchemaDependence>();
                SchemaDependence filter = new SchemaDependence();
                filter.ExportId = export.Id;

                bl.MarkAsDeletedByFilterMasterDetail(filter);
            }

            foreach (ExportPermission exportPermission in export.ExportPermissions)
            {
                // Permissions that point at the public role id are stored with a null RoleId.
                if (exportPermission.RoleId == txtPublicRoleId)
                    exportPermission.RoleId = null;
            }
        }

        protected void entityForm_BeforeBinding(object sender, BeforeBindingEventArgs e)
        {
            Export export = (Export)e.Entity;

            if (AuxFunc.IsNumeric(ModelId.SelectedValue))
                export.ModelId = Convert.ToInt32(ModelId.SelectedValue);
            else
                export.ModelId = null;

            // Filter.Model follows the export's loaded Model object, not the ModelId just copied
            // from the dropdown.
            if (export.Model == null)
                Filter.Model = null;
            else
                Filter.Model = export.Model.Id;
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            AfterSave();
            CreateExportTree();
        }
    }
}
