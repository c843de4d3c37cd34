/*
 * Drives an administration form that edits one import definition: its source, format (CSV or XML),
 * encoding, enabled flag, destination (rows of a chosen ClassDef or persons with roles),
 * per-column import settings, role permissions and notifications. An entity form loads and saves
 * the Import through the entityForm handlers. BeforeBinding and AfterBinding derive the model,
 * ClassDef and destination from the stored ClassDefId, and SaveEntity reads the column controls
 * back before saving. Column settings live in ViewState as an ImportColumnList and are drawn by
 * FillColumns as dynamically loaded ImportColumnUC controls, so FillColumns runs again on every
 * postback. Role rows live in a separate ViewState list shown in gvRoles, and OnPreRender sets the
 * final visibility of the format, source and destination parts.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls;
using DestinationalTypeIm_Enum = Com.SelveDex.Common.Entities.ImportDestinationalType;
using FormatType_Enum = Com.SelveDex.Common.Entities.ImportFormatType;
using SourceType_Enum = Com.SelveDex.Common.Entities.ImportSourceType;

namespace Com.SelveDex
{
    public partial class ImportDetail : PageBase
    {
        /// <summary>
        /// Not kept in ViewState, so it is null at the start of each request until FillClassDef or
        /// FillPersonColumns loads it. FillImportColumns, FillColumns and the special-column
        /// methods all read it, so one of those loaders must run first.
        /// </summary>
        private ColumnClassDefList ColumnClassDefList { get; set; } // import columns for table/view/systemtable/view
        /// <summary>
        /// Per-request cache: FillClassDef reloads it and ColumnClassDefList only when the selected
        /// ClassDef id differs from this object's Id.
        /// </summary>
        private ClassDef ClassDef { get; set; }         // If import is for table/view/systemtable/view is specified if not null

        #region Web Form Designer generated code
        /// <summary>
        /// Fills the selection lists during Init, before view state and posted values are applied,
        /// so the selections restored from the request find their items. The model list holds only
        /// models returned for GetUserModelIds, sorted by name.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            base.OnInit(e);

            SetLastShowModelId(null);

            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
            SourceType.FillItems(BL.Instance.Import.GetAllSourceType());
            FormatType.FillItems(BL.Instance.Import.GetAllFormatType());
            EncodingCodePage.FillItems(BL.Instance.Export.GetAllEncodingCodePage());
            DestinationalTypeIm.FillItems(BL.Instance.Import.GetAllDestinationalType());
            
            Name.MaxLength = BL.Instance.System.Import_Name;
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults apply on the first request only; on postbacks the controls keep their
            // posted values.
            if (!IsPostBack)
            {
                Enabled.SetData(true);
                
                CsvHasHeader.SetData(true);
                CsvSeparator.SetData(AppObject.ImportCsvDefaultSeparator);

                // OnPreRender and FillColumns read DestinationalTypeIm.SelectedId.Value without a
                // check, so this default keeps that read from failing on a new import.
                DestinationalTypeIm.SetData((int)DestinationalTypeIm_Enum.ToClassDef); // As default it is import into ClassDef
            }
            else
            {
                // The column count is mandatory only while CSV is the selected format; switching
                // to XML lifts the requirement on the next postback.
                CsvColumnCount.Mandatory = FormatType.IsAnySelected && FormatType.SelectedId.Value == (int)FormatType_Enum.Csv;
                // ASP.NET does not recreate dynamically added controls, so the ImportColumnUC
                // controls are rebuilt here on every postback before the event handlers run and
                // read them.
                FillColumns();
            }
        }

        /// <summary>
        /// Lists the workflow sequences of the given model for running after the import; with no
        /// model the list is emptied.
        /// </summary>
        private void FillRunWorkflowSegAfterRun(int? modelId)
        {
            if (modelId.HasValue)
            {
                RunWorkflowSegAfterRun.FillItems(BL.Instance.WorkFlowSeq.GetAll().GetByModelId(modelId.Value));
            }
            else
            {
                RunWorkflowSegAfterRun.ClearItems();
            }
        }

        protected FilterBase entityForm_CreateFilter()
        {
            ImportFilter filter = new ImportFilter();
            // Asks the business layer to load the Import together with its sub-entities.
            filter.Filter_LoadSubEntity = true;
            return filter;
        }
        
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Supplies a new Import only when the form binds to a new entity; for any other
            // CreateEntityType it returns null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity) return null;
            
            return new Import();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Import;
        }

        /// <summary>
        /// Runs after all event handlers, so visibility follows the final format, source,
        /// destination and enabled selections of this request.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            string actualLocalizeName = LocalizeString.GetActualLocalize(Name.GetDataAsString());
            SetTitle(GetMessage("lMenu_Administration") + " : " + actualLocalizeName);

            base.OnPreRender(e);

            int? importId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            ib.EntityId = importId;
            // The code-change link carries the encoded current URL. The code field is shown and
            // locked only once the import has an id.
            if (importId != null) {
                string id = importId.Value.ToString();
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.Import, id, HttpUtility.UrlEncode(Request.RawUrl));
            }
            tdCode.Visible = (importId != null);
            Code.ReadOnly = (importId != null);

            dnImport.ImportId = importId;
            dnImport.ImportName = actualLocalizeName;

            saveButton.Visible = !isDeleted;
            deleteButton.Visible = importId != null && !isDeleted;

            // -1 means no format is selected, so neither the CSV rows nor the XML rows are shown.
            int selType = FormatType.SelectedId == null ? -1 : FormatType.SelectedId.Value;

            bool xlm = selType == (int)FormatType_Enum.Xml;
            bool csv = selType == (int)FormatType_Enum.Csv;

            trCsv1.Visible = csv;
            // The second and third CSV rows stay hidden whatever the format.
            trCsv2.Visible = false;
            trCsv3.Visible = false;
            trCsv4.Visible = csv;

            // The path field is shown only for the file URL and disk path source types.
            tSourcePath.Visible = SourceType.IsAnySelected && (SourceType.SelectedId.Value == (int)SourceType_Enum.FileUrl || SourceType.SelectedId.Value == (int)SourceType_Enum.FileDiskPath);
            SourcePath.Visible = tSourcePath.Visible;
            // For CSV with any other source type, a placeholder is shown in place of the path.
            emptySourcePath.Visible = csv && !tSourcePath.Visible;

            trXml1.Visible = xlm;

            this.tpXmlTrans.Visible = xlm;
            giXml.Visible = xlm;

            // Running is offered only for a saved, enabled import that is not deleted.
            ib.EnabledRun = (importId != null && Enabled.GetDataAsBool() == true && !isDeleted);

            // Relies on a destination always being selected: Page_Load sets ToClassDef on the
            // first request, and AfterBinding sets it from the entity.
            int destinationalType = DestinationalTypeIm.SelectedId.Value;
            bool ctImport = destinationalType == (int)DestinationalTypeIm_Enum.ToClassDef;

            trModel.Visible = ctImport;
            trFilter.Visible = ctImport;
            // Deleting all rows before import applies only to ClassDef imports. For person imports
            // the box is locked and forced to false, so a later save reads false.
            DeleteAllRowsBeforeImport.ReadOnly = !ctImport;

            if (!ctImport) DeleteAllRowsBeforeImport.SetData(false);

            AppObject.SetLastShowObjectId(LastShowObjectType.Import, importId);
        }

        #region eventy entityForm

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // After a save the entity id exists even for a new import, so it is recorded again
            // here.
            AppObject.SetLastShowObjectId(LastShowObjectType.Import, entityForm.GetEntityId());
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // Only two bindings are handled: the ModelId binding from entity to control, and the
            // ToItems binding. For the ModelId binding, the dependent lists are filled in order:
            // the model selection, then its ClassDefs (keeping this import's ClassDef even if
            // filtered out), then workflow sequences and the subclass warning.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "ModelId")
            {
                Import import = (Import)e.Entity;
                if (import.ClassDefId != null)
                {
                    ClassDef classDef = BL.Instance.ClassDef.GetById(import.ClassDefId);
                    ModelId.SelectedId = classDef.ModelId;
                    FillClassDefId(classDef);
                    FillRunWorkflowSegAfterRun(classDef.ModelId);
                    FillClassDef(classDef);
                }
                else
                {
                    // A person import has no ClassDef, so the workflow list comes from the model
                    // of the application's person ClassDef when one is configured; otherwise the
                    // list is left as it is.
                    if (AppObject.PersonClassDefId != null)
                    {
                        ClassDef classDef = BL.Instance.ClassDef.GetById(AppObject.PersonClassDefId.Value);
                        FillRunWorkflowSegAfterRun(classDef.ModelId);
                    }
                }
                SetLastShowModelId(ModelId.SelectedId);
            }
            else if (e.BindType == BindType.ToItems)
            {
                Import import = (Import)e.Entity;
                // Resets the filter's columns for the bound import's ClassDef.
                UpdateClassDefChanged(import.ClassDefId);
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                Import import = (Import)e.Entity;
                // The destination comes from ClassDefId: an import with a ClassDefId is a ClassDef
                // import, and any other is a person import.
                bool ctImport = (import.ClassDefId != null);

                DestinationalTypeIm.SetData((ctImport) ? (int)DestinationalTypeIm_Enum.ToClassDef : (int)DestinationalTypeIm_Enum.ToPerson);
                // The stored columns become the ViewState column set. FillColumnsForCtImport or
                // FillColumnsForRolesImport then appends entries only for columns without one, so
                // stored settings are kept.
                SetImportColumnSet(import.ImportColumns);
                GetImportColumnSet().CopyIdToIdTemp();

                if (ctImport)
                    FillColumnsForCtImport();
                else FillColumnsForRolesImport();

                FillModelRole();
                UpdateTabControlVisibility();
                FillColumns();
                // The filter of a deleted import can't be edited.
                Filter.ReadOnly = import.IsDeleted;
            }
        }
        #endregion eventy entityForm

        #region Business Logic

        /// <summary>
        /// If the class under the selected has a subclass, displays info on the screen
        /// </summary>
        /// <param name="cd"></param>
        private void FillClassDef(ClassDef cd)
        {
            // Only a warning is set, and saving is not blocked. A null or empty child list shows
            // nothing.
            ClassDefList cdl = BL.Instance.ClassDef.GetAll().GetAllChildFromClassDef(cd.Id);

            if (cdl != null)
            {
                if (cdl.Count > 0)
                {
                    InfoPanel.SetError(string.Format(GetMessage("NoImportSubClassDef"), cd.Name));
                }
            }
        }

        private ImportColumnList GetImportColumnSet()
        {
            // Creates the list lazily and stores that same instance, so callers can Clear or Add
            // to the result and the change persists.
            ImportColumnList result = (ImportColumnList)ViewState["ImportColumns"];
            if (result == null) SetImportColumnSet(result = new ImportColumnList());
            return result;
        }

        private void SetImportColumnSet(ImportColumnList value)
        {
            ViewState["ImportColumns"] = value;
        }

        /// <summary>
        /// FillColumns stores here the ClassDef id it last drew columns for, and compares it on the
        /// next call to detect a change of ClassDef.
        /// </summary>
        private int? Show_ModelId
        {
            get { return (int?)ViewState["Show_ModelId"]; }
            set { ViewState["Show_ModelId"] = value; }
        }

        protected void DestinationalTypeIm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching destination drops all column settings. For a ClassDef import no columns
            // are added here, so the set stays empty until a ClassDef is chosen again.
            Show_ModelId = null;
            GetImportColumnSet().Clear();

            int selType = DestinationalTypeIm.SelectedId.Value;

            if (selType == (int)DestinationalTypeIm_Enum.ToPerson)
            {
                // For a person import, the model, ClassDef, workflow list and roles are cleared,
                // and the person columns are loaded into the emptied set.
                ModelId.SetData(null);
                ClassDefId.SetData(null);
                FillRunWorkflowSegAfterRun(null);

                GetImportRoleSet().Clear();
                FillModelRole();
                FillColumnsForRolesImport();
            }

            FillColumns();
            UpdateClassDefChanged(default(int?));
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new model invalidates the ClassDef choice and the roles. The ClassDef list is
            // refilled from the model, roles are cleared and reloaded, notifications are reloaded
            // and the filter is reset.
            SetLastShowModelId(ModelId.SelectedId);
            FillClassDefId(null);
            FillRunWorkflowSegAfterRun(ModelId.SelectedId);
            GetImportRoleSet().Clear();

            FillModelRole();
            UpdateTabControlVisibility();
            UpdateClassDefChanged(null);
        }

        /// <summary>
        /// Fills the ClassDefs of the selected model
        /// </summary>
        /// <param name="classDef"></param>
        private void FillClassDefId(ClassDef classDef)
        {
            if (ModelId.IsAnySelected)
            {
                // All ClassDefs from the model
                ClassDefList cdl = new ClassDefList();
                // Starts from every ClassDef of the selected model, then removes abstract ones and
                // those that may be removed together with their descendants.
                cdl.AddRange(BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId));

                // Delete the Abstract class from the collection
                cdl.DeleteAbstractClassDefFromCollection();
                
                // Delete classes that are allowed to be removed including their descendants from the collection
                // (such a class that can be removed, where rows (entities) can be deleted from the table)
                BL.Instance.ClassDef.DeleteClassWithChildFromCollection(cdl);

                // If the list didn't contain an item with that id, add
                if (classDef != null && cdl.GetById(classDef.Id) == null)
                {
                    cdl.Add(classDef);
                    cdl.SortByName();
                }

                ClassDefId.FillItems(cdl);
            }
            else
            {
                // With no model, no ClassDef can be chosen, so only the selection is cleared; the
                // list items stay.
                ClassDefId.SelectedId = null;
            }
            // Columns are redrawn in either case; for a ClassDef import with no ClassDef selected,
            // only the empty placeholder is drawn.
            FillColumns();
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetImportColumnSet().Clear(); // For all cases the Mapping Columns need to be checked

            // Adds entries for the new ClassDef's columns to the emptied set before it is drawn.
            FillColumnsForCtImport();
            FillColumns();
            UpdateClassDefChanged(ClassDefId.SelectedId);
        }

        protected void ImportDeletedRow_CheckedChanged(object sender, EventArgs e)
        {
            // Passing false reads the controls without validating them, so edits the user has
            // already typed are kept and not checked when the column set is rebuilt.
            MarkImportColumnsAsChanged(false); // Changes do not need to be saved

            // For a ClassDef import, the special columns are looked up by code among the
            // ClassDef's columns; for a person import, the generic special columns are used.
            if ((int)DestinationalTypeIm.SelectedId == (int)DestinationalTypeIm_Enum.ToClassDef)
            {
                ClassDef classDef = BL.Instance.ClassDef.GetAll().GetById(ClassDefId.SelectedId);

                // With no ClassDef selected, nothing changes and the columns are not redrawn.
                if (classDef != null)
                {
                    AddOrRemoveHistorySpecialColumns(ImportDeletedRow.GetDataAsBool(), classDef);
                    FillColumns();
                }
            }
            else
            {
                AddOrRemoveHistorySpecialColumns(ImportDeletedRow.GetDataAsBool());
                FillColumns();
            }
        }

        /// <summary>
        /// Naphní columns in ClassDef
        /// </summary>
        private void FillColumnsForCtImport()
        {
            // Without a selected ClassDef, neither the column definitions nor the column set are
            // touched.
            if (ClassDefId.IsAnySelected)
            {
                FillClassDef();

                FillImportColumns();
            }
        }

        /// <summary>
        /// Naplní columny pro person a roles
        /// </summary>
        private void FillColumnsForRolesImport()
        {
            // Loads the person column definitions first, because FillImportColumns iterates
            // ColumnClassDefList.
            FillPersonColumns();

            FillImportColumns();
        }

        /// <summary>
        /// Adds an import column for every column that has none yet
        /// </summary>
        private void FillImportColumns()
        {
            // Existing entries keep their settings and position, and new ones go to the end in
            // ColumnClassDefList order. Entries whose column is no longer listed are not removed
            // here; FillColumns skips them when drawing.
            ImportColumnList list = GetImportColumnSet();

            foreach (ColumnClassDef column in ColumnClassDefList)
            {
                if (!list.ContainsColumnClassDefId(column.Id))
                {
                    ImportColumn importColumn = new ImportColumn();
                    importColumn.ColumnClassDefId = column.Id;
                    importColumn.MapingColumn = column.Id == -10006;
                    list.Add(importColumn);
                }
            }
        }

        /// <summary>
        /// Loads the selected ClassDef and its importable columns
        /// </summary>
        private void FillClassDef()
        {
            // Reloads only when nothing is cached for this request or the selection changed. It
            // needs a selected ClassDef, which both callers ensure before calling.
            if (ClassDef == null || ClassDef.Id != ClassDefId.SelectedId.Value)
            {
                ClassDef = BL.Instance.ClassDef.GetAll().GetById(ClassDefId.SelectedId.Value);
                ColumnClassDefList = new ColumnClassDefList();
                // Columns come from the ClassDef's hierarchy. System columns are then filtered
                // using the ImportDeletedRow setting, and File and ServerImage columns are
                // removed, so those types never get import settings.
                ColumnClassDefList.AddRange(BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, ClassDef));
                ColumnClassDefList.DeleteSystemColumns(true, ImportDeletedRow.GetDataAsBool(), false);
                ColumnClassDefList.DeleteColumnsByType(ColumnType.File);
                ColumnClassDefList.DeleteColumnsByType(ColumnType.ServerImage);
            }
        }

        /// <summary>
        /// Adds or removes delete time and delete user columns
        /// </summary>
        /// <param name="add"></param>
        /// <param name="classDef"></param>
        private void AddOrRemoveHistorySpecialColumns(bool add, ClassDef classDef)
        {

            // Looks both columns up by code in the ColumnClassDefList already loaded; a code that
            // isn't there gives null, which the last overload skips.
            ColumnClassDef historyDateTime = ColumnClassDefList.GetColumnByCode("SYS_DEL_TIME");
            ColumnClassDef historyUser = ColumnClassDefList.GetColumnByCode("SYS_DEL_USER");
            AddOrRemoveHistorySpecialColumns(add, historyDateTime, historyUser);
        }

        /// <summary>
        /// Loads the columns for person and roles import
        /// </summary>
        private void FillPersonColumns()
        {
            // Replaces ColumnClassDefList on every call, passing the current ImportDeletedRow
            // setting.
            ColumnClassDefList = BL.Instance.Import.GetPersonColumns(ImportDeletedRow.GetDataAsBool());
        }

        /// <summary>
        /// Adds or removes delete time and delete user columns
        /// </summary>
        /// <param name="add"></param>
        private void AddOrRemoveHistorySpecialColumns(bool add)
        {
            ColumnClassDef historyDateTime = ImportBL.GetSpecialColumn((int)SpecialColumns.DeleteTime);
            ColumnClassDef historyUser = ImportBL.GetSpecialColumn((int)SpecialColumns.DeleteUser);

            // Each column is added only when absent and removed only when present, so repeated
            // calls leave no duplicates.
            if (add && ColumnClassDefList.GetById(historyDateTime.Id) == null)
            {
                ColumnClassDefList.Add(historyDateTime);
            }
            if (!add && ColumnClassDefList.GetById(historyDateTime.Id) != null)
            {
                ColumnClassDefList.RemoveById(historyDateTime.Id);
            }

            if (add && ColumnClassDefList.GetById(historyUser.Id) == null)
            {
                ColumnClassDefList.Add(historyUser);
            }
            if (!add && ColumnClassDefList.GetById(historyUser.Id) != null)
            {
                ColumnClassDefList.RemoveById(historyUser.Id);
            }

            AddOrRemoveHistorySpecialColumns(add, historyDateTime, historyUser);
        }

        /// <summary>
        /// Adds or removes delete time and delete user columns in the control Import
        /// </summary>
        /// <param name="add"></param>
        /// <param name="historyDateTime"></param>
        /// <param name="historyUser"></param>
        private void AddOrRemoveHistorySpecialColumns(bool add, ColumnClassDef historyDateTime, ColumnClassDef historyUser)
        {
            // Adds an empty settings entry at the end of the column set for each given special
            // column not yet in it; removal deletes the entries by column id.
            if (add)
            {
                if (historyDateTime != null && !GetImportColumnSet().ContainsColumnClassDefId(historyDateTime.Id))
                {
                    ImportColumn importColumn = new ImportColumn();
                    importColumn.ColumnClassDefId = historyDateTime.Id;
                    GetImportColumnSet().Add(importColumn);
                }
                if (historyUser != null && !GetImportColumnSet().ContainsColumnClassDefId(historyUser.Id))
                {
                    ImportColumn importColumn = new ImportColumn();
                    importColumn.ColumnClassDefId = historyUser.Id;
                    GetImportColumnSet().Add(importColumn);
                }
            }
            else
            {
                // The null checks matter, here and when adding, because the ClassDef overload
                // looks the columns up by code, and a ClassDef without SYS_DEL_TIME or SYS_DEL_USER
                // yields null here.
                if (historyDateTime != null)
                {
                    GetImportColumnSet().DeleteColumnClassDefId(historyDateTime.Id);
                }
                if (historyUser != null)
                {
                    GetImportColumnSet().DeleteColumnClassDefId(historyUser.Id);
                }
            }

            FillColumns(); // add or remove the column from the form
        }

        /// <summary>
        /// Naplní sloupce importu
        /// </summary>
        private void FillColumns()
        {
            // Controls are rebuilt from scratch on each call. The header and link literals have
            // view state turned off because they are recreated every time.
            pColumns.Controls.Clear();

            if (!ClassDefId.IsAnySelected && DestinationalTypeIm.SelectedId.Value != (int)DestinationalTypeIm_Enum.ToPerson) // If the classDef is not selected and it's not a role import, no columns appear
            {
                pColumns.Controls.Add(new LiteralControl(@"<p/>") { EnableViewState = false });
                return;
            }
            // A selected id different from the last drawn one means the stored settings belong to
            // another ClassDef. Example: columns were drawn for ClassDef 5 and the user picks 7,
            // so the set is cleared, Show_ModelId becomes null and nothing is drawn. The next call
            // then draws for 7.
            if (Show_ModelId != null && ClassDefId.SelectedId != null && Show_ModelId != ClassDefId.SelectedId.Value)
            {
                // ClassDef was changed, it needs to remap import colum
                GetImportColumnSet().Clear();
                Show_ModelId = default(int?);
                return;
            }
            var list = GetImportColumnSet();

            // Loads the column definitions that the loop below matches entries against.
            bool ctImport = DestinationalTypeIm.SelectedId.Value == (int)DestinationalTypeIm_Enum.ToClassDef;
            if (ctImport)
            {
                FillClassDef();
            }
            else
            {
                FillPersonColumns();
            }

            pColumns.Controls.Add(new LiteralControl(string.Format(
@"<table border=""0"" cellpadding=""0"" cellspacing=""0"" bordercolor=""#111111"" width=""100 %"" height=""25"">
<tr height=""5"" id=""TaeHeadingRow5"" runat=""server"">
 <td></td>
 <td width=""48""></td>
 <td width=""348"" class=""td_b0"">{0}</td>
 <td width=""190"" class=""td_b0"">{1}</td>
 <td width=""340"" class=""td_b0"">{2}</td>
 <td width=""24"" class=""td_b0"">{3}<br />{4}</td>
 <td width=""138"" class=""td_b0"">{5}<br /> {6}</td>
 <td width=""138"" class=""td_b0"">{7}</td>
 <td width=""120"" class=""td_b0"">{8}</td>
 <td width=""130"" class=""td_b0"">{9}</td>
</tr>
</table>", GetMessage("ImpMandatoryTitle1"), GetMessage("ImpCodeXSdkColumn"),
               GetMessage("ImpCodeDataSource"), GetMessage("ImpMatchTitle1"), GetMessage("ImpMatchTitle2"), GetMessage("ImpTranslateTitle1"), 
               GetMessage("ImpTranslateTitle2"), GetMessage("ImpDefault"), GetMessage("ImpFindColumn"), GetMessage("ImpUniqueKey"))) { EnableViewState = false });

            // Only entries whose column definition is currently loaded are drawn. Others stay in
            // the set without a control, so MarkImportColumnsAsChanged leaves them as they are.
            foreach (ImportColumn importColumn in list)
            {
                ColumnClassDef cd = ColumnClassDefList.GetById(importColumn.ColumnClassDefId);
                if (cd == null) continue;

                // Each control is loaded anew and given the column definition and its stored
                // settings. The remap and mapping options are offered only for ClassDef imports.
                ImportColumnUC ImportColumn = (ImportColumnUC)this.Page.LoadControl("~/Controls/ImportColumnUC.ascx"); // ~/Controls/ImportColumnUC.ascx
                ImportColumn.EnableRemapColumn = ctImport;
                ImportColumn.EnableMapingColumn = ctImport;

                ImportColumn.SetClassDefColumn(cd);
                ImportColumn.Data = importColumn;
                pColumns.Controls.Add(ImportColumn);
            }

            pColumns.Controls.Add(new LiteralControl(@"<div align=""right""><a href=""JavaScript:SelectAllCheckboxes2('{0}', '.*\$column_ch', {1}, false);"">Select all columns</a> / <a href=""JavaScript:SelectAllCheckboxes2('{0}', '.*\$column_ch', {1}, true);"">Select none</a></div>") { EnableViewState = false });

            // Records the ClassDef that was drawn, or null for a person import with no ClassDef.
            Show_ModelId = ClassDefId.SelectedId;
            return;
        }

        private void UpdateClassDefChanged(int? classDefId)
        {
            // Each side replaces null with a different sentinel, so a null id after a null stored
            // id still counts as a change: -1 != -2, and the filter columns are reloaded for no
            // ClassDef.
            if ((classDefId ?? -1) != (GetLastClassDefId() ?? -2))
            {
                Filter.Columns = GetColumnsForOrderOrFilter(classDefId, null);
            }
            else if(classDefId == null)
            {
                Filter.Columns = null;
            }
            // Stored after the comparison, so the next call compares against this id.
            ViewState["CD_CLASSDEF_ID"] = classDefId;
        }

        private int? GetLastClassDefId()
        {
            return (int?)ViewState["CD_CLASSDEF_ID"];
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            Import import = (Import)e.Entity;

            // Passing true makes each control validate its null-value input before its Data is
            // copied into the list that is saved.
            MarkImportColumnsAsChanged(true); // Changes need to be read from the controls and saved

            import.ImportColumns = GetImportColumnSet();
            // Saves the import together with the ViewState role list and the notification sets
            // from their control in one call.
            BL.Instance.Import.Save(import, GetImportRoleSet(), notificationSetUC.NotificationSets);
        }

        /// <summary>
        /// Walks the column set in order, replaces each entry with the Data of the ImportColumnUC
        /// showing the same column id, and numbers it. ColumnOrder counts only matched entries,
        /// starting at 1. Example: with three entries where the second has no control, the first
        /// gets 1, the second keeps its object and order, and the third gets 2. Every entry must
        /// have ColumnClassDefId set, because .Value is read.
        /// </summary>
        private void MarkImportColumnsAsChanged(bool bindControl)
        {
            int columnOrder = 0;
            ImportColumnList importColumnList = GetImportColumnSet();

            for(int i=0; i<importColumnList.Count; i++)
            {
                foreach (Control c in pColumns.Controls)
                {
                    ImportColumnUC ctrl = c as ImportColumnUC;
                    if (ctrl != null)
                    {
                        if(ctrl.ClassDefColumnId == importColumnList[i].ColumnClassDefId.Value)
                        {
                            if(bindControl)
                                ctrl.ValidateDoubles();

                            importColumnList[i] = ctrl.Data;
                            importColumnList[i].ColumnOrder = ++columnOrder;
                            break;
                        }
                    }
                }
            }
        }

        #endregion Business Logic

        #region LogikaZalozkaRola

        /// <summary>
        /// Returns ImportRoleList
        /// </summary>
        private ImportRoleList GetImportRoleSet()
        {
            // Created lazily like the column set, so rows added to the result are kept in the
            // stored instance.
            ImportRoleList result = (ImportRoleList)this.ViewState["Imp_ImportRoles"];
            if (result == null) SetImportRoleSet(result = new ImportRoleList());
            return result;
        }

        /// <summary>
        /// Sets ImportRoleList
        /// </summary>
        private void SetImportRoleSet(ImportRoleList value)
        {
            this.ViewState["Imp_ImportRoles"] = value;
        }

        //naplní ImportRole Role
        private void FillModelRole()
        {
            // For a saved import the role set is replaced by the stored roles on each call, so
            // roles added on this page but not yet saved are dropped. A new import keeps its
            // in-memory set.
            if (ModelId.IsAnySelected)
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value));
                if (entityForm.GetEntityId() != null)
                    SetImportRoleSet(BL.Instance.ImportRole.GetAll().GetByImportId(entityForm.GetEntityId().Value));
            }
            else
            {
                newRole.ClearItems();
                GetImportRoleSet().Clear();
            }
            // The grid is rebound in every case, including after the set was cleared for lack of a
            // model.
            FillImportRolesSet();
        }

        /// <summary>
        /// Naplní tabulky Imp_ImportRole
        /// </summary>
        private void FillImportRolesSet()
        {
            gvRoles.DataSource = GetImportRoleSet();
            gvRoles.DataBind();
        }

        protected void addNewRole_Click(object sender, EventArgs e)
        {
            entityForm.SetValidForAllControls();

            // A role and at least one of the two operations must be chosen; otherwise the
            // NeedSelectRoleRights message is shown.
            if (newRole.IsAnySelected)
            {
                if (chbOperShowLog.Checked || chbOperRun.Checked)
                {
                    try
                    {
                        // The role must appear exactly once among the model's roles. Its Enabled
                        // flag and RoleEnabled flag together decide whether the new rows are
                        // enabled.
                        ModelRoleList mrl = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);

                        if (mrl == null || mrl.Count != 1)
                        {
                            InfoPanel.SetError(GetMessage("RoleNotExistInModel"));
                            return;
                        }

                        // Each checked operation adds its own row with id -1, so checking both
                        // adds two rows for the same role.
                        if (chbOperShowLog.Checked)
                            GetImportRoleSet().Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ImportRoleOperation.ShowLog, mrl[0].Enabled && mrl[0].RoleEnabled);
                        if (chbOperRun.Checked)
                            GetImportRoleSet().Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ImportRoleOperation.Run, mrl[0].Enabled && mrl[0].RoleEnabled);

                        FillImportRolesSet();
                        newRole.SetData(null);
                    }
                    catch (ApplicationException ex)
                    {
                        InfoPanel.SetError(ex);
                    }
                    // Once the operation check has passed, this returns before the final error
                    // line, whether or not the add succeeded.
                    return;
                }
            }
            InfoPanel.SetError(GetMessage("NeedSelectRoleRights"));
        }

        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Skips header, footer and other non-data rows, and does nothing in design mode.
            if (e.Row.RowType != DataControlRowType.DataRow || this.DesignMode) return; // The header of the table is not a Row
            ImportRole importRole = (ImportRole)e.Row.DataItem;

            // Rows for disabled roles are shown in italics.
            if (!importRole.Enabled)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
            }
        }

        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The row's data key is the id used to remove the role from the ViewState list
                // before the grid is rebound.
                int id = (int)gvRoles.DataKeys[e.RowIndex].Value;
                GetImportRoleSet().RemoveById(id);
                FillImportRolesSet();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #endregion LogikaZalozkaRola

        private void UpdateTabControlVisibility()
        {
            // Reloads the notification list for the current model and import id, either of which
            // may be null.
            notificationSetUC.LoadList(ModelId.SelectedId, entityForm.GetEntityId());        
        }
    }
}
