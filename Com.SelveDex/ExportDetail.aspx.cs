/*
 * Edit page for a single export definition. The user picks a model and then a class or a query,
 * sets the output format and its options, the result destination, per-column settings, role
 * permissions, notification sets and scripts. The entityForm control drives loading and saving
 * through the CreateFilter, CreateEntity, CreateBL, BeforeBinding, AfterBinding and SaveEntity
 * handlers. The column list, role list and remembered class and query ids are kept in ViewState,
 * so the dynamically built column editors and the role grid survive postbacks. Column editors are
 * rebuilt on each postback and copied back into the column list before a reorder or a save, and
 * OnPreRender sets visibility and toolbar state from the final selections.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using System.Text;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Controls;
using Entities = Com.SelveDex.Common.Entities;
using ExportTypeEnum = Com.SelveDex.Common.Entities.ExportType;
using ExportResultTypeEnum = Com.SelveDex.Common.Entities.ExportResultType;

namespace Com.SelveDex
{
	/// <summary>
	/// Code-behind for the export detail page; all of its state between requests lives in ViewState
	/// and in the controls declared below.
	/// </summary>
	public class ExportDetail : PageBase
	{
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        /// <summary>
        /// Receives the export id and the localized export name in OnPreRender.
        /// </summary>
        protected DnExport    dnExport;

        /// <summary>
        /// Its EntityId and EnableRun are set in OnPreRender, so running is offered only for a
        /// saved, enabled export that is not deleted.
        /// </summary>
        protected ExportButton eb;

        protected EntityForm entityForm;

        #region TabControl/Tab: Classic

        protected TabControl t1;
        protected TabPage tp1;

        protected GroupItem GroupItem1;

        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlTableCell tdCode;
        protected HtmlAnchor codeChange;
        protected HtmlImage codeChangeImg;

        protected TitleItem tName;
        protected LocalizeTextItem Name;

        protected TitleItem tDescription;
        protected TextItem Description;

        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;

        protected TitleItem tForIntegration;
        protected CheckboxItem ForIntegration;

        protected GroupItem GroupItem5;
        protected TitleItem TitleItem3;
        protected CheckboxItem EnableWebServices;

        protected GroupItem GroupItem2;

        protected TitleItem tModelId;
        protected DropDownItem ModelId;

        protected TitleItem tClassDefId;
        protected DropDownItem ClassDefId;

        protected TitleItem tQueryId;
        protected DropDownItem QueryId;

        protected TitleItem tFilter;
        protected DataFilterItem Filter;

        protected TitleItem tOrders;
        protected DataOrderItem Orders;

        protected TitleItem TitleItem1;
        /// <summary>
        /// Placeholder filled by PostProcessing_ExportColumns with an opening table literal, one
        /// ExportColumnUC per displayable column and a closing literal; it is cleared and refilled
        /// on every rebuild.
        /// </summary>
        protected Panel exColumns;

        protected GroupItem GroupItem4;

        protected TitleItem tExportType;
        protected DropDownItem ExportType;

        protected TitleItem tEncodingCodePage;
        protected DropDownItem EncodingCodePage;

        protected TrItem trCsv1;
        protected TitleItem tCsvSeparator;
        protected CheckboxItem CsvSeparatorTab;
        protected TextItem CsvSeparator;
        protected TrItem tr1;
        protected TitleItem  tAddheaderRow;
        protected CheckboxItem AddheaderRow;

        protected TrItem trCsv2;
        protected TitleItem tCsvReplaceNewLine;
        protected CheckboxItem CsvReplaceNewLine;
        protected TitleItem tCsvReplaceNewLineToChar;
        protected TextItem CsvReplaceNewLineToChar;

        protected TrItem trCsv3;
        protected TitleItem tCsvEnvelopeText;
        protected CheckboxItem CsvEnvelopeText;

        protected GroupItem GroupItem3;

        protected TitleItem tExportResultType;
        protected DropDownItem ExportResultType;
        /// <summary>
        /// Row holding the destination directory and file name mask; it is shown only when the
        /// result type is ToFile.
        /// </summary>
        protected TrItem trExportResultTypeDir;
        protected TitleItem tDestinationalDir;
        protected TextItem DestinationalDir;
        protected TitleItem tFileNameMask;
        protected TextItem FileNameMask;

        protected AuditItem AuditItemUC1;

        #endregion TabControl/Tab: Classic

        #region TabControl/Tab: Users and roles

        protected TabPage TabPage1;

        protected GroupItem giRoles;

        protected Localize locRoles;
        protected DropDownItem newRole;
        protected Localize locOper;
        protected CheckBox chbOperShowLog;
        protected CheckBox chbOperRun;
        protected Button addNewRole;
        /// <summary>
        /// Grid bound directly to CurrentExportRoles; its DataKeys supply the role entry id used by
        /// the delete handler.
        /// </summary>
        protected GridViewFce gvRoles;

        #endregion TabControl/Tab: Users and roles

        #region TabControl/Tab: Notification set

        protected TabPage TabPage2;

        protected NotificationSetUC notificationSetUC;
        
        #endregion TabControl/Tab: Notification set

        #region TabControl/Tab: Scripts

        protected TabPage TabPage3;

        protected GroupItem GroupItem6;

        protected TabControl tc2;
        protected TabPage TabPage5;
        protected ScriptItem RunScriptBeforeRun;
        protected TabPage TabPage6;
        protected ScriptItem RunScriptAfterRun;

        #endregion TabControl/Tab: Scripts

        #region TabControl/Tab: Xml

        protected TabPage tpXml;

        protected GroupItem giXml;
        protected TextItem XsltTransformation;

        #endregion TabControl/Tab: Xml

        protected HtmlInputHidden sel_tab2;

        /// <summary>
        /// Drop-downs are filled during Init, so their item lists exist before the posted
        /// selections are applied later in the page lifecycle.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Clears the current model id at the start of each request; it is set again in
            // BeforeBinding or when the model selection changes.
            PageBase.SetCurrentModelId(null);
            // Only models whose ids are returned by GetUserModelIds are offered, sorted by name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());

            // Export type
            ExportType.FillItems(BL.Instance.Export.GetAllExportType());
            EncodingCodePage.FillItems(BL.Instance.Export.GetAllEncodingCodePage());
            ExportResultType.FillItems(BL.Instance.Export.GetAllExportResultType());

            // The name length limit comes from a system setting rather than a constant.
            Name.MaxLength = BL.Instance.System.Export_Name;
        }


        // -----------


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // First request: the defaults for a new export are Enabled checked, a header row, a
            // comma separator and text enveloping. On a postback the column editors are rebuilt
            // instead, so their posted values and up/down events can be processed.
            if (!IsPostBack)
            {
                // New

                Enabled.SetData(true);

                AddheaderRow.SetData(true);
                CsvSeparator.SetData(",");
                CsvEnvelopeText.SetData(true);
            }
            else
            {
                // Post back
               
                PostProcessing_ExportColumns();
            }
        }
        /// <summary>
        /// On postback it re-applies the ToFile row visibility and the mandatory flags from the
        /// posted result type, so validation in this request uses them; OnPreRender applies them
        /// again after the event handlers have run.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                PostProcessing_ExportResultType();
            }
        }


        // -----------


        protected FilterBase entityForm_CreateFilter()
        {
            // Sub-entities are requested as well; AfterBinding reads export.ExportColumns from the
            // loaded entity.
            ExportFilter f = new ExportFilter();
            // Sub entity
            f.Filter_LoadSubEntity = true;
            return f;
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Returns null for every create type other than BindToNewEntity, so an entity is
            // created only when a new one is to be bound.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new Entities.Export();
        }

        protected IBL entityForm_CreateBL()
        {
            // The business layer that entityForm uses to load and save exports.
            return BL.Instance.Export;
        }

        /// <summary>
        /// Runs after the postback event handlers, so the visibility, toolbar and encoding settings
        /// below reflect the latest selections.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The title uses the name in the current localization, not the raw stored localized
            // string.
            string exportName = LocalizeString.GetActualLocalize(Name.GetDataAsString());

            SetTitle(ResourcesText.AppExport + " - " + exportName);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            eb.EntityId = entityId;

            if (entityId.HasValue)
            {
                // The edit-code link is built only for a saved export, because the JavaScript call
                // needs the entity id twice.
                string idStr = entityId.Value.ToString();

                codeChange.HRef = "javascript:OpenEntityCodeForm(" + idStr + ",EntityForm.wc, EntityForm.formNameAttr);RaiseEntityCodeFormAction(" + idStr + ")";
            }

            // A saved export shows the change-code cell and a read-only code; a new export has an
            // editable code and no link.
            tdCode.Visible = entityId.HasValue;

            Code.ReadOnly = entityId.HasValue;

            dnExport.ExportId = entityId;
            dnExport.ExportName = exportName;


            // A deleted export can be neither saved nor deleted again.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;


            #region Set Form ToolBar

            // -1 stands for no selection, so it matches none of the ExportTypeEnum values and
            // every format-specific row is hidden.
            int exportType = !ExportType.SelectedId.HasValue ? -1 : ExportType.SelectedId.Value;

            bool isXml = exportType == (int)ExportTypeEnum.Xml;

            bool isCsv = exportType == (int)ExportTypeEnum.Csv;

            trCsv1.Visible = isCsv;
            trCsv2.Visible = isCsv;
            trCsv3.Visible = isCsv;

            // The header-row option applies to both CSV and HTML, so it is visible for either of
            // them.
            tr1.Visible = trCsv1.Visible || exportType == (int)ExportTypeEnum.Html;

            tpXml.Visible = isXml;
            giXml.Visible = isXml;

            // Running needs a saved id, a checked Enabled box and an export that is not deleted.
            eb.EnableRun = entityId.HasValue && Enabled.GetDataAsBool() && !isDeleted;

            #endregion Set Form ToolBar

            // XML output forces the UTF-8 code page and locks the list. For any other type the
            // list is unlocked, but it keeps the code page that was forced earlier until the user
            // changes it.
            if (ExportType.IsAnySelected && ExportType.SelectedId.Value == (int)ExportTypeEnum.Xml)
            {
                EncodingCodePage.SelectedId = System.Text.Encoding.UTF8.CodePage;
                EncodingCodePage.ReadOnly = true;
            }
            else
            {
                EncodingCodePage.ReadOnly = false;
            }

            // Called again because an event handler in this request may have changed the result
            // type after Page_Load.
            PostProcessing_ExportResultType();

            // Records the shown export id, or null for a new one, as the last shown export.
            AppObject.SetLastShowObjectId(LastShowObjectType.Export, entityId);
        }

        /// <summary>
        /// After a save, the entity has an id even if it was new, so that id is recorded instead of
        /// the null recorded for a new export.
        /// </summary>
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Uložit nalezenou poslední zobrazenou tabulku
            AppObject.SetLastShowObjectId(LastShowObjectType.Export, entityForm.GetEntityId());
        }


        // -----------
        

        private void PostProcessing_ExportResultType()
        {
            // Only the ToFile result type needs a destination directory and file name mask; for
            // any other type, or with no selection, the row is hidden and both fields are
            // optional.
            bool isExportResFile = ExportResultType.IsAnySelected && ExportResultType.SelectedId.Value == (int)ExportResultTypeEnum.ToFile;

            trExportResultTypeDir.Visible = isExportResFile;

            DestinationalDir.Mandatory = isExportResFile;
            FileNameMask.Mandatory = isExportResFile;
        }

        /// <summary>
        /// Runs while item values are copied into the entity. For the class and query fields it
        /// derives the model, refills the class and query lists and regenerates columns, filter and
        /// order.
        /// </summary>
        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.FromItemToEntity)
            {
                // Both field names trigger this block, so it runs once for each of the two fields
                // during a single binding.
                if (e.FieldName == "Query_ID" || e.FieldName == "ClassDef_ID")
                {
                    //Pouze pokud je kvuli stridani hodnot zpusobena postback udalost

                    Entities.Export export = (Entities.Export)e.Entity;

                    // Zapamatovat tridu nebo dotaz
                    CurrentClassDefId = export.ClassDefId;
                    // The ids go into ViewState; PostProcessingFilterOrderGenerator then prefers
                    // them over the current drop-down selections.
                    CurrentQueryId = export.QueryId;

                    // Nelze vyuzit napr. ComboField.. jelikoz v e.Entity hodnota muze byt null, ale v aktualnim controls by mela hodnotu
                    Entities.ClassDef classDef;
                    Entities.Query query;
                    // If neither ClassDefId nor QueryId is set, the model drop-down is left as it
                    // is.
                    if (export.ClassDefId.HasValue)
                    {
                        // A class takes precedence over a query when both ids are set; the model
                        // drop-down follows the model of the chosen object.
                        classDef = BL.Instance.ClassDef.GetById(export.ClassDefId);
                        ModelId.SelectedId = classDef.ModelId;
                    }
                    else if (export.QueryId.HasValue)
                    {
                        query = BL.Instance.Query.GetById(export.QueryId);
                        ModelId.SelectedId = query.ModelId;
                    }

                    // Publishes the derived model so code that reads the current model id sees it
                    // during this request.
                    PageBase.SetCurrentModelId(ModelId.SelectedId);

                    // Nacist tridy a dotazy
                    PostProcessing_ClassDef();
                }
            }
        }

        /// <summary>
        /// After the entity is shown in the items, the stored column list is completed with any
        /// columns of the class or query that it lacks, and the dependent editors are rebuilt.
        /// </summary>
        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                // An export without stored columns starts from an empty list, so the loop below
                // adds every eligible column.
                Entities.Export export = (Entities.Export)e.Entity;

                // Columns 
                CurrentExportColumns = export.ExportColumns ?? new ExportColumnList();

                // Pridat novy sloupce (pokud nekdo vlozi nove preskladat)
                int lastOrder = CurrentExportColumns.Count > 0 ? CurrentExportColumns[CurrentExportColumns.Count - 1].ColumnOrder : 0;
                // A query id is used in the same way as a class id, because query columns are
                // found by parent id below.
                int classDefId = ClassDefId.IsAnySelected ? ClassDefId.SelectedId.Value : QueryId.SelectedId.Value;

                // A class gets its whole hierarchy of columns, including inherited ones; a query
                // gets only the columns whose parent is the query.
                ColumnClassDefList cols = null;

                if (ClassDefId.IsAnySelected)
                {
                    Entities.ClassDef classDef = BL.Instance.ClassDef.GetById(classDefId);

                    cols = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);
                }
                else                
                    cols = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId);

                // New columns continue after the last stored order. For example, with stored
                // orders 1 to 4 and two missing columns, those two get orders 5 and 6. This relies
                // on the stored list being sorted by order.
                if (cols != null)
                {
                    foreach (Entities.ColumnClassDef col in cols)
                    {
                        if (CurrentExportColumns.GetByColumnClassDefId(col.Id) == null)
                        {
                            // Systemove sloupce pouze z vlastni tridy
                            if (col.IsSystemColumn && col.ParentId != classDefId)
                            {
                                // System columns are taken only from the selected class itself;
                                // the system columns of its ancestors are skipped.
                                continue;
                            }

                            ExportColumn ec = new ExportColumn();
                            ec.ExportId = export.Id;
                            ec.ColumnClassDefId = col.Id;
                            ec.ColumnOrder = ++lastOrder;

                            // ClassLink columns start with Ex_Name set; every other column type
                            // starts with it cleared.
                            ec.Ex_Name = col.ColumnType == ColumnType.ClassLink;

                            CurrentExportColumns.Add(ec);
                        }
                    }
                }

                // Vytvoreni prvku
                PostProcessing_ExportColumns();

                // Role
                PostProcessing_NewNewRole();

                // Notification sets
                PostProcessing_NotificationSets();

                // Nastav user mod filtrace i radeni
                Orders.ReadOnly = export.IsDeleted;
                // Filter and order editing are locked for a deleted export.
                Filter.ReadOnly = export.IsDeleted;
            }
        }

        /// <summary>
        /// Control values are first copied into CurrentExportColumns, because the ViewState list
        /// does not yet hold the edits posted in this request. The columns, the roles and the
        /// notification sets are then saved together through the export business layer.
        /// </summary>
        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            Entities.Export export = (Entities.Export)e.Entity;

            // Ukladani z UC entit do collectionu
            PostProcessing_Save_ExportColumns();

            // Naplnit entitni kolekci
            export.ExportColumns = CurrentExportColumns;

            BL.Instance.Export.Save(export, CurrentExportRoles, notificationSetUC.NotificationSets);
        }


        // -----------


        private ExportColumnList CurrentExportColumns
        {
            get
            {
                return (ExportColumnList)ViewState["CurrentExportColumns"];
            }
            set
            {
                ViewState["CurrentExportColumns"] = value;
            }
        }

        /// <summary>
        /// Changing the model invalidates the class, query, columns and roles. The lists are
        /// refilled, then the roles are cleared and reloaded for the new model.
        /// </summary>
        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PageBase.SetCurrentModelId(ModelId.SelectedId);

            PostProcessing_ClassDef();

            // Vyprázdnit nahrané role
            CurrentExportRoles.Clear();

            PostProcessing_NewNewRole();

            PostProcessing_NotificationSets();
        }

        /// <summary>
        /// With no model, both selections and both item lists are cleared, so PostProcessing_Query
        /// leaves CurrentExportColumns null and no editors are built.
        /// </summary>
        private void PostProcessing_ClassDef()
        {
            // Fill ClassDef_ID
            if (ModelId.IsAnySelected)
            {
                ClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId));
                QueryId.FillItems(BL.Instance.Query.GetAll().GetByModelId(ModelId.SelectedId));
            }
            else
            {
                ClassDefId.SelectedId = null;
                QueryId.SelectedId = null;
                ClassDefId.ClearItems();
                QueryId.ClearItems();
            }

            // Export columns
            PostProcessing_Query();

            // Set columns to Filter/Order
            PostProcessingFilterOrderGenerator();
        }
        /// <summary>
        /// Filter and order editors get the same column set. The class and query ids remembered in
        /// ViewState are preferred; the drop-downs are used only when neither id is remembered.
        /// </summary>
        private void PostProcessingFilterOrderGenerator()
        {
            ColumnClassDefList columns = null;

            // Nejdrive se podivat na data v ViewState
            if (CurrentClassDefId.HasValue || CurrentQueryId.HasValue)
            {
                columns = GetColumnsForOrderOrFilter(CurrentClassDefId, CurrentQueryId);
            }
            else
            {
                columns = GetColumnsForOrderOrFilter(ClassDefId, QueryId);
            }

            Filter.Columns = columns;
            Orders.Columns = columns;
        }

        /// <summary>
        /// Class id remembered in BeforeBinding; stays null until a binding sets it.
        /// </summary>
        private int? CurrentClassDefId
        {
            get
            {
                return (int?)ViewState["CurrentClassDefId"];
            }
            set
            {
                ViewState["CurrentClassDefId"] = value;
            }
        }
        /// <summary>
        /// Query id remembered in BeforeBinding; stays null until a binding sets it.
        /// </summary>
        private int? CurrentQueryId
        {
            get
            {
                return (int?)ViewState["CurrentQueryId"];
            }
            set
            {
                ViewState["CurrentQueryId"] = value;
            }
        }

        /// <summary>
        /// Class and query are mutually exclusive, so selecting a class clears the query before the
        /// columns are regenerated.
        /// </summary>
        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            QueryId.SelectedId = null;

            PostProcessing_Query();

            PostProcessingFilterOrderGenerator();
        }
        /// <summary>
        /// The mirror of the class handler: selecting a query clears the class selection.
        /// </summary>
        protected void QueryId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClassDefId.SelectedId = null;

            PostProcessing_Query();

            PostProcessingFilterOrderGenerator();
        }

        /// <summary>
        /// Builds a fresh column list for the selected class, or for the query when no class is
        /// selected, numbering orders 1..n. Any per-column settings held earlier are discarded.
        /// </summary>
        private void PostProcessing_Query()
        {
            int? id = ClassDefId.SelectedId;
            if (!id.HasValue) 
                id = QueryId.SelectedId;

            // Reset first, so the list stays null when nothing is selected or no columns are
            // found.
            CurrentExportColumns = null;
            if (id.HasValue)
            {
                ColumnClassDefList cols = null;

                if (ClassDefId.IsAnySelected)
                {
                    Entities.ClassDef classDef = BL.Instance.ClassDef.GetById(id.Value);

                    cols = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);
                }
                else
                    cols = BL.Instance.ColumnClassDef.GetAll().GetByParentId(id.Value);

                if (cols != null && cols.Count>0)
                {
                    // An unsaved export uses 0 as the export id on its new columns.
                    int entityExportId = entityForm.GetEntityId().HasValue ? entityForm.GetEntityId().Value : 0;

                    int order = 0;
                    CurrentExportColumns = new ExportColumnList();
                    foreach (Entities.ColumnClassDef col in cols)
                    {
                        // As in AfterBinding, system columns inherited from ancestor classes are
                        // left out.
                        if (col.IsSystemColumn && col.ParentId != id.Value)
                        {
                            continue;
                        }

                        ExportColumn ec = new ExportColumn();
                        ec.ExportId = entityExportId;
                        ec.ColumnClassDefId = col.Id;
                        ec.ColumnOrder = ++order;

                        ec.Ex_Name = col.ColumnType == ColumnType.ClassLink;

                        CurrentExportColumns.Add(ec);
                    }
                }
            }

            PostProcessing_ExportColumns();
        }

        /// <summary>
        /// Rebuilds the column editors from CurrentExportColumns. It is called on every postback
        /// from OnLoad, and again after changes to the list, so that the dynamic controls exist for
        /// their posted data and events.
        /// </summary>
        private void PostProcessing_ExportColumns()
        {
            this.exColumns.Controls.Clear();

            if (ClassDefId.IsAnySelected || QueryId.IsAnySelected)
            {
                if (CurrentExportColumns != null && CurrentExportColumns.Count > 0)
                {
                    // Tells each editor whether the selected class has a parent class; a query
                    // never has one.
                    bool hasParentClassDef = false;
                    if (ClassDefId.IsAnySelected)
                    {
                        Entities.ClassDef classDef = BL.Instance.ClassDef.GetById(ClassDefId.SelectedId.Value);
                        hasParentClassDef = classDef.ParentClassDefId.HasValue;
                    }

                    ExportColumnUC ecClassNameColumn = null;

                    ColumnClassDefList columnsClassDef = BL.Instance.ColumnClassDef.GetAll();

                    // Static header row; it is not kept in ViewState because it is regenerated on
                    // every rebuild.
                    this.exColumns.Controls.Add(new Literal() { Text = string.Format(@"<table cellpadding='2' cellspacing='0'>
<tr>
    <th class=""header-in-detail-children"">{0}</th>
    <th class=""header-in-detail-children"">{1}</th>
    <th class=""header-in-detail-children-wide"">{2}</th>
    <th class=""header-in-detail-children-wide2"">{3}</th>   
    <th class=""header-in-detail-children-wide2"">{4}</th>   
    <th class=""header-in-detail-children-wide3"">{5}</th>
    <th class=""header-in-detail-children-wide3"">{6}</th>
    <th width=""40px"" class=""header-in-detail-children"">{7}</th>
</tr>", ResourcesText.AppColumn, ResourcesText.AppValue, ResourcesText.AppDatabse, ResourcesText.AppCode, ResourcesText.AppColorFormat, ResourcesText.AppTextBefore, ResourcesText.AppTextAfter, ResourcesText.AppRowsOrderBy), EnableViewState = false });

                    foreach (ExportColumn entity in CurrentExportColumns)
                    {
                        Entities.ColumnClassDef columnClassDefParam = columnsClassDef.GetById(entity.ColumnClassDefId);

                        // Tab pages, tab ends, groups and empty items are layout entries, so they
                        // get no editor, although they stay in CurrentExportColumns.
                        if (columnClassDefParam.ColumnType == ColumnType.TabPage || columnClassDefParam.ColumnType == ColumnType.EndTabPage || columnClassDefParam.ColumnType == ColumnType.GroupItem || columnClassDefParam.ColumnType == ColumnType.EmptyItem)
                            continue;

                        // A new user control instance is loaded for each column, so the editors
                        // must be rebuilt on every request.
                        ExportColumnUC ec = (ExportColumnUC)Page.LoadControl("~/Controls/ExportColumnUC.ascx");

                        // Only the first control hides its move-up button. After the loop, the
                        // last one hides its move-down button.
                        if (ecClassNameColumn == null)
                        {
                            ec.ShowRemoveUpButton();
                        }
                        ecClassNameColumn = ec;

                        // The ID is derived from the column definition id, so it is the same on
                        // every rebuild and posted values and events reach the matching editor.
                        ec.ID = "cUc" + columnClassDefParam.Id;
                        ec.Prepare(entity, columnClassDefParam, hasParentClassDef);

                        // Both handlers route to PostProcessingMoveUpAndDown; isDownCommand tells
                        // the two directions apart.
                        ec.UpCommand += new EventHandler(ec_UpCommand);
                        ec.DownCommand += new EventHandler(ec_DownCommand);

                        this.exColumns.Controls.Add(ec);
                    }

                    if (ecClassNameColumn != null)
                    {
                        ecClassNameColumn.ShowRemoveDownButton();
                    }

                    this.exColumns.Controls.Add(new Literal() { Text = "</table>", EnableViewState = false });
                }
            }
        }

        /// <summary>
        /// Moves the clicked column one position down.
        /// </summary>
        protected void ec_DownCommand(object sender, EventArgs e)
        {
            PostProcessingMoveUpAndDown(sender, true);
        }

        /// <summary>
        /// Moves the clicked column one position up.
        /// </summary>
        protected void ec_UpCommand(object sender, EventArgs e)
        {
            PostProcessingMoveUpAndDown(sender, false);
        }

        /// <summary>
        /// Finds the clicked column by its definition id and swaps its order with the neighbour in
        /// the requested direction. Nothing changes at the first entry for up or at the last entry
        /// for down.
        /// </summary>
        private void PostProcessingMoveUpAndDown(object sender, bool isDownCommand)
        {
            ExportColumnUC ec = (ExportColumnUC)sender; // sending control

            for (int i = 0; i < CurrentExportColumns.Count; i++)
            {
                Entities.ExportColumn item = CurrentExportColumns[i];
                if (item.ColumnClassDefId == ec.ColumnClassDefId)
                {
                    int newPosition = 0; //0-not change

                    if (isDownCommand && i < (CurrentExportColumns.Count - 1))
                    {
                        newPosition = 1;
                    }
                    else if (!isDownCommand && i > 0)
                    {
                        newPosition = -1;
                    }

                    if (newPosition == 0)
                        break;

                    // Copy control date into original item
                    PostProcessing_Save_ExportColumns();

                    // Swap orders
                    int helpOrder = item.ColumnOrder;
                    item.ColumnOrder = CurrentExportColumns[i + newPosition].ColumnOrder;
                    CurrentExportColumns[i + newPosition].ColumnOrder = helpOrder;

                    // The list is sorted again so that the rebuilt editors appear in the new
                    // order.
                    CurrentExportColumns.SortByOrder();

                    // Generate form
                    PostProcessing_ExportColumns();
                    entityForm.SetValidForAllControls();

                    break;
                }
            }
        }

        /// <summary>
        /// Copies values from the editors back into CurrentExportColumns in display order and
        /// renumbers their orders 1, 2, 3 and so on. Entries without an editor, the layout entries,
        /// keep their previous values.
        /// </summary>
        private void PostProcessing_Save_ExportColumns()
        {
            ExportColumnUC ec;

            int helpOrder = 0;
            ColumnClassDefList columnsClassDef = BL.Instance.ColumnClassDef.GetAll();
            
            foreach (Control control in exColumns.Controls)
            {
                if (control is ExportColumnUC)
                {
                    ec = (ExportColumnUC)control;

                    Entities.ColumnClassDef columnClassDefParam = columnsClassDef.GetById(ec.ColumnClassDefId);

                    ExportColumn item = CurrentExportColumns.GetByColumnClassDefId(columnClassDefParam.Id);

                    item.ColumnOrder = ++helpOrder;
                    item.Ex_Selected = ec.Selected;
                    item.Code = ec.Code;

                    // Link id and name apply only to ClassLink columns, and the color format only
                    // to Color columns; text before and after is copied for every column.
                    if (columnClassDefParam.ColumnType == ColumnType.ClassLink)
                    {
                        item.Ex_Id = ec.Ex_Id;
                        item.Ex_Name = ec.Ex_Name;
                    }
                    else if (columnClassDefParam.ColumnType == ColumnType.Color)
                    {
                        item.ColorFormat = ec.ColorFormat;
                    }
                    item.TextBefore = ec.TextBefore;
                    item.TextAfter = ec.TextAfter;
                }
            }
        }



        /// <summary>
        /// Current export roles
        /// </summary>
        private ExportRoleList CurrentExportRoles
        {
            get
            {
                ExportRoleList currentExportRoles = (ExportRoleList)ViewState["CurrentExportRoles"];
                if (currentExportRoles == null)
                    CurrentExportRoles = currentExportRoles = new ExportRoleList();

                return currentExportRoles;
            }
            set
            {
                ViewState["CurrentExportRoles"] = value;
            }
        }


        // Roles
        private void PostProcessing_NewNewRole()
        {
            if (ModelId.IsAnySelected)
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value));

                // Pokud uz k nejakemu udalost existuje, tak ho nactu z databaze
                if (entityForm.GetEntityId().HasValue)
                    CurrentExportRoles = BL.Instance.ExportRole.GetAll().GetByExportId(entityForm.GetEntityId().Value);
            }
            else
            {
                newRole.ClearItems();

                CurrentExportRoles.Clear();
            }

            PostProcessing_Roles();
        }
        /// <summary>
        /// The grid is rebound whenever the list changes, because it shows the ViewState list
        /// directly.
        /// </summary>
        private void PostProcessing_Roles()
        {
            this.gvRoles.DataSource = CurrentExportRoles;
            this.gvRoles.DataBind();
        }

        /// <summary>
        /// Adds the chosen role for each checked operation. A role must be selected and at least
        /// one operation checked; otherwise an error is shown.
        /// </summary>
        protected void addNewRole_Click(object sender, EventArgs e)
        {
            entityForm.SetValidForAllControls();

            if (newRole.IsAnySelected && (chbOperShowLog.Checked || chbOperRun.Checked))
            {
                try
                {
                    // The role must resolve to exactly one ModelRole of the selected model; zero
                    // or several matches are rejected as invalid data.
                    Entities.ModelRoleList modelRole = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);
                    if (modelRole == null || modelRole.Count != 1)
                    {
                        InfoPanel.SetError(ResourcesText.AppInvalidDataSendto);

                        return;
                    }

                    if (chbOperShowLog.Checked)
                    {
                        // New entries get id -1. Checking both operations adds two entries, and
                        // each is enabled only if both the model role and the role are enabled.
                        CurrentExportRoles.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ExportRoleOperation.ShowLog, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                    }
                    if (chbOperRun.Checked)
                    {
                        CurrentExportRoles.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ExportRoleOperation.Run, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                    }

                    // Load again
                    PostProcessing_Roles();

                    // Clears the role selection after a successful add.
                    newRole.SetData(null);
                }
                catch (ApplicationException ex)
                {
                    // Business-rule failures are shown in the info panel instead of ending the
                    // request.
                    InfoPanel.SetError(ex);
                }
            }
            else
            {
                // Nelze takovou akci provest

                InfoPanel.SetError(ResourcesText.AppInvalidDataIdentificationP);
            }
        }

        /// <summary>
        /// Disabled role entries are shown in italics; the check is skipped at design time and for
        /// rows that are not data rows.
        /// </summary>
        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Design mod nejde projit
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (!base.DesignMode)
                {
                    ExportRole er = (ExportRole)e.Row.DataItem;

                    if (!er.Enabled)
                    {
                        e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                    }
                }
            }
        }

        /// <summary>
        /// Removes the role entry whose id is held in the grid's DataKeys for the clicked row, then
        /// rebinds the grid.
        /// </summary>
        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                int id = (int)gvRoles.DataKeys[e.RowIndex].Value;

                CurrentExportRoles.RemoveById(id, false);

                // Znovu nahrat
                PostProcessing_Roles();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }


        // -----------


        /// <summary>
        /// Notification sety
        /// </summary>
        private void PostProcessing_NotificationSets()
        {
            // Loads the notification sets for the selected model and the export id, which is null
            // for a new export.
            notificationSetUC.LoadList(ModelId.SelectedId, entityForm.GetEntityId());
        }
	}
}
