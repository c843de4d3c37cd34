/*
 * Edits one control operation that belongs to a single owner: a class definition, a query or a
 * content page. OnInit resolves that owner from the query string and records its model id, which
 * limits every dropdown on the page. It then fills the Type list and sets the text length limits.
 * Page_Load sets the list navigation and, on the first request, binds the type-dependent rows and
 * the role grid. The entityForm callbacks supply the filter, entity and business layer, and save
 * the entity with its owner ids and the role list kept in ViewState. OnPreRender builds the title,
 * links, navigation nodes and row visibility from the resolved owner and the current selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public class ControlOperationDetail : PageBase
    {
        /// <summary>
        /// Id of whichever owner LoadParentId resolved (class definition, query or content page),
        /// not only class definitions; it is appended to the list URL and the "new" URL.
        /// </summary>
        private Int32 classDefParentId;
        /// <summary>
        /// Set together with classDefParentId by LoadParentId; Page_Load and OnPreRender use it to
        /// choose the URL parameter name for the owner.
        /// </summary>
        private ControlOperationOwnerType controlOperationOwnerType;
        /// <summary>
        /// At most one of classDef, query and contentPage is non-null, because LoadParentId returns
        /// after the first owner id it finds; the other two stay null.
        /// </summary>
        private ClassDef classDef;
        private Query query;
        private ContentPage contentPage;

        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnContentPage dnContentPage;
        protected DnControlOperation dnControlOperation;
        protected ArchiveButton bArchive;
        protected EntityForm entityForm;
        protected TabControl t1;
        protected TabPage tp1;
        protected GroupItem GroupItem1;
        protected TitleItem tParent;
        protected TextItem ParentText;
        protected TitleItem tId;
        protected TextItem Id;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlTableCell tdCode;
        protected HtmlAnchor codeChange;
        protected HtmlImage codeChangeImg;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tName;
        protected LocalizeTextItem Name;
        protected TitleItem tAlternateText;
        protected LocalizeTextItem AlternateText;
        protected TitleItem tConfirmMessage;
        protected LocalizeTextItem ConfirmMessage;
        protected TitleItem tImageUrl;
        protected ServerImageItem ImageUrl;
        protected GroupItem GroupItem2;
        protected TrItem tr1;
        protected TitleItem tShowInGridT;
        protected CheckboxItem ShowInGridT;
        protected HtmlTableCell td1;
        protected TitleItem tShowInDetailEdit;
        protected CheckboxItem ShowInDetailEdit;
        protected TrItem tr2;
        protected TitleItem tShowInGridCM;
        protected CheckboxItem ShowInGridCM;
        protected TitleItem tShowInDetailReadOnly;
        protected CheckboxItem ShowInDetailReadOnly;
        protected TrItem tr3;
        protected TitleItem tShowInDetailT;
        protected CheckboxItem ShowInDetailT;
        protected HtmlTableCell td3;
        protected TitleItem tShowInDetailInsert;
        protected CheckboxItem ShowInDetailInsert;
        protected TrItem tr4;
        protected TitleItem tShowInDetailCM;
        protected CheckboxItem ShowInDetailCM;
        protected HtmlTableCell td4;
        protected TitleItem tShowForDeleteRow;
        protected CheckboxItem ShowForDeleteRow;
        protected TrItem tr5;
        protected TitleItem tShowForArchiveRow;
        protected CheckboxItem ShowForArchiveRow;
        protected GroupItem GroupItem3;
        protected TitleItem tType;
        protected DropDownItem Type;
        protected TitleItem tSubType;
        protected DropDownItem SubType;
        protected TrItem trClassDefId;
        protected TitleItem tClassDefId;
        protected DropDownItem ClassDefId;
        protected TrItem trQueryId;
        protected TitleItem tQueryId;
        protected DropDownItem QueryId;
        protected TrItem trExportId;
        protected TitleItem tExportId;
        protected DropDownItem ExportId;
        protected TrItem trImportId;
        protected TitleItem tImportId;
        protected DropDownItem ImportId;
        protected TrItem trDataSchemeId;
        protected TitleItem tDataSchemeId;
        protected DropDownItem DataSchemeId;
        protected TrItem trContentPageId;
        protected TitleItem tContentPageId;
        protected DropDownItem ContentPageId;
        protected TrItem trWWWLink;
        protected TitleItem tWWWLinkUrl;
        protected TextItem WWWLinkUrl;
        protected TitleItem tWWWLinkTarget;
        protected TextItem WWWLinkTarget;
        protected TrItem trWorkflowSeqId;
        protected TitleItem tWorkflowSeqId;
        protected DropDownItem WorkflowSeqId;
        protected TrItem trScript;
        protected TitleItem tScript;
        protected ScriptItem Script;
        protected TrItem trFilter;
        protected TitleItem tFilter;
        protected DataFilterItem Filter;
        protected AuditItem AuditItemUC1;
        protected TabPage TabPage1;
        protected GroupItem giRoles;
        protected Localize locRole;
        protected DropDownItem newRole;
        protected Localize locOper;
        protected System.Web.UI.WebControls.CheckBox chbOperShow;
        protected System.Web.UI.WebControls.Button addNewRole;
        protected GridViewFce gvRoles;
        protected Localize locTip;

        /// <summary>
        /// Model of the resolved owner; stays null when no owner is found, and then the role
        /// dropdown lists roles from all models and the workflow list is not filled.
        /// </summary>
        private Int32? modelId = null;

        protected override void OnInit(EventArgs e)
        {
            // LoadParentId must run before the root test and before any dropdown filling, because
            // both depend on modelId and on the owner fields it sets.
            base.OnInit(e);

            LoadParentId();

            // Receives modelId, which is null when the owner lookup failed.
            PageBase.BusinessOperation_RootIdTest(modelId);

            //
            // Type select box over TypeBase assremble
            //
            this.Type.FillItems(BL.Instance.ControlOperation.GetAllType());

            //
            // Setup length of textboxes to be the same as DataBase
            //
            this.Name.MaxLength = BL.Instance.System.ControlOperation_Name;
            this.AlternateText.MaxLength = BL.Instance.System.ControlOperation_AlternateText;
            this.ConfirmMessage.MaxLength = BL.Instance.System.ControlOperation_ConfirmMessage;

        }

        /// <summary>
        /// The list URL parameter depends on the owner type: twId for a class, qwId for a query,
        /// cpwId otherwise. For example, an owner query with id 12 gives
        /// "ControlOperations.aspx?qwId=12".
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //
            // After save forwards back to list from the ClassDefRole specific tab
            //
            string listUrl = "ControlOperations.aspx?"
                + (controlOperationOwnerType == ControlOperationOwnerType.ClassDef
                    ? "twId="
                    : controlOperationOwnerType == ControlOperationOwnerType.Query
                        ? "qwId="
                        : "cpwId=")
                + classDefParentId;

            // Delete, back and save all return to the same owner list, so the three buttons share
            // one URL.
            this.deleteButton.NavigateBackUrl = listUrl;
            this.backToListButton.NavigateUrl = listUrl;
            this.saveButton.NavigateBackUrl = listUrl;
            
            // Only on the first request: a new record defaults to enabled, the rows matching the
            // selected type are shown, and the role grid is loaded. On postbacks the role list
            // comes back from ViewState instead.
            if (!this.IsPostBack)
            {
                this.Enabled.SetData(true);

                this.ReloadAccessByType();

                this.BindViewRolesState();
            }
        }


        /// <summary>
        /// Connect sent attributes
        /// </summary>
        private void LoadParentId()
        {
            // Precedence: an existing operation id replaces any owner ids from the query string
            // with the owners stored on that operation. After that, a class definition wins over a
            // query, and a query wins over a content page. For example, "?idQ=3&idCP=4" resolves
            // to query 3. The first present id decides even when its lookup fails, in which case
            // the page closes with an alert.
            ControlOperation operation;

            Int32? id = this.Request.QueryString.GetInt("id");
            Int32? idCd = this.Request.QueryString.GetInt("idCd");
            Int32? idQ = this.Request.QueryString.GetInt("idQ");
            Int32? idCP = this.Request.QueryString.GetInt("idCP");

            if (id.HasValue)
            {
                operation = BL.Instance.ControlOperation.GetById(id);

                if (operation != null)
                {
                    idCd = operation.OwnerClassDefId;
                    idQ = operation.OwnerQueryId;
                    idCP = operation.OwnerContentPageId;
                }
                else
                {
                    // When the operation id is unknown, the info panel is shown, but the owner ids
                    // taken from the query string are still tried below.
                    PageBase.ShowInfoPanel(WorkPlaceRes.UnKnownDataObject);
                }
            }

            if (idCd.HasValue)
            {
                this.classDef = BL.Instance.ClassDef.GetById(idCd);

                if (this.classDef != null)
                {
                    this.classDefParentId = idCd.Value;
                    this.controlOperationOwnerType = ControlOperationOwnerType.ClassDef;
                    this.modelId = classDef.ModelId;

                    this.tParent.Text = WorkPlaceRes.ClassDef;
                    this.ParentText.Text = this.classDef.Name;
                }
                else
                {
                    PageBase.CloseWithAlert();
                }
                // Returning here keeps the query and content page lookups from running, so a
                // single owner is set.
                return;
            }

            if (idQ.HasValue)
            {
                this.query = BL.Instance.Query.GetById(idQ);

                if (this.query != null)
                {
                    this.classDefParentId = idQ.Value;
                    this.controlOperationOwnerType = ControlOperationOwnerType.Query;
                    this.modelId = query.ModelId;

                    this.tParent.Text = WorkPlaceRes.Query;
                    this.ParentText.Text = this.query.Name;
                    
                }
                else
                {
                    PageBase.CloseWithAlert();
                }
                return;
            }

            if (idCP.HasValue)
            {
                this.contentPage = BL.Instance.ContentPage.GetById(idCP);

                if (this.contentPage != null)
                {
                    this.classDefParentId = idCP.Value;
                    this.controlOperationOwnerType = ControlOperationOwnerType.ContentPage;
                    this.modelId = contentPage.ModelId;

                    this.tParent.Text = WorkPlaceRes.ContentPage;
                    this.ParentText.Text = this.contentPage.Title;
                }
                else
                {
                    PageBase.CloseWithAlert();
                }
                return;
            }

            // Reached when no owner id is available, including an existing operation whose three
            // stored owner ids are all null.
            PageBase.CloseWithAlert();
        }

        protected FilterBase entityForm_CreateFilter()
        {
            // Filter handed to entityForm for loading the edited entity, with Filter_LoadSubEntity
            // set to true.
            ControlOperationFilter filter = new ControlOperationFilter();

            filter.Filter_LoadSubEntity = true;

            return filter;
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // A new ControlOperation is created only for CreateEntityType.BindToNewEntity; any
            // other creation type gets null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity) { return null; }
            
            return new ControlOperation();
        }

        protected IBL entityForm_CreateBL()
        {
            // Business layer entityForm uses for loading and related operations; saving goes
            // through entityForm_SaveEntity.
            return BL.Instance.ControlOperation;
        }

        protected override void OnPreRender(EventArgs e)
        {
            //
            // Modify Title
            //
            string controlOperationName = LocalizeString.GetActualLocalize(this.Name.GetDataAsString());
            // The title uses the localized name currently held in the Name field, so an unsaved
            // edit of the name already appears after a postback.
            this.SetPageTitle(ControlOperationRes.ControlOperation + @" " + controlOperationName);  

            base.OnPreRender(e);

            // The id has a value only when an existing entity is shown. In that case Code becomes
            // read-only and the cell with the code-change link is shown. For a new entity, Code
            // stays editable and the cell is hidden.
            Int32? id = this.entityForm.GetEntityId();

            Boolean disabled = id.HasValue;
            Code.ReadOnly = disabled;
            this.tdCode.Visible = disabled;

            if (disabled)
            {
                int entityId   = id.Value;
                string strId = entityId.ToString();
                // For entity 42 this gives "ControlOperationDetail.aspx?id=42&setid=42".
                this.codeChange.HRef = "ControlOperationDetail.aspx?id="+strId+"&setid="+strId; 
            }

            // Builds the "new" link for the same owner. For example, with a class owner 7 it gives
            // "ControlOperationDetail.aspx?setid=&idCd=7".
            this.newButton.NavigateUrl = @"ControlOperationDetail.aspx?setid=&" + 
                                          (controlOperationOwnerType == ControlOperationOwnerType.ClassDef 
                                          ? "idCd" : controlOperationOwnerType == ControlOperationOwnerType.Query 
                                          ? "idQ" : "idCP") + @"=" + classDefParentId;

            //
            // Select only those items that are connected with the class,query or controloperation
            //
            Model model      = BL.Instance.Model.GetById(this.modelId);

            // modelId may be null or unknown, so the model node shows its detail only when the
            // lookup returned a model.
            this.dnModel.Model  = model; 
            this.dnModel.ShowDetail = (model != null);

            // Each owner node is visible only for the owner type that was resolved. The control
            // operation node receives all three owners, with two of them null.
            this.dnClassDef.Visible = (this.classDef != null);
            this.dnClassDef.ClassDef = this.classDef;

            this.dnQuery.Visible = (this.query != null);
            this.dnQuery.Query = this.query;

            this.dnContentPage.Visible = (this.contentPage != null);
            this.dnContentPage.ContentPage = this.contentPage;

            this.dnControlOperation.ClassDef           = this.classDef;
            this.dnControlOperation.Query              = this.query;
            this.dnControlOperation.ContentPage        = this.contentPage;
            this.dnControlOperation.ControlOperationId = id;
            this.dnControlOperation.ControlOperationName = controlOperationName;

            // True only when the owner is a content page; this switches the display-option rows to
            // the content page layout.
            Boolean showForArchive = this.contentPage != null;
            this.td1.Visible = showForArchive;

            //
            // Show or hide rows on the basis of desire ClassDef or CP
            //
            this.tr1.Visible             = !showForArchive;
            // For content page owners, rows tr1, tr2 and tr5 and the edit, insert and delete-row
            // options are hidden, while cells td1, td3 and td4 are shown. For class and query
            // owners, the reverse applies.
            this.tr2.Visible             = !showForArchive;
            this.tr5.Visible             = !showForArchive;
            this.tShowInDetailEdit.Visible =! showForArchive;
            this.ShowInDetailEdit.Visible  =! showForArchive;
          
            this.td3.Visible             = showForArchive;
            this.td4.Visible             = showForArchive;

            this.tShowInDetailInsert.Visible = !showForArchive;
            this.ShowInDetailInsert.Visible  = !showForArchive;
            this.tShowForDeleteRow.Visible   = !showForArchive;
            this.ShowForDeleteRow.Visible    = !showForArchive;

            //
            // Show or hide rows on the basis of desire type
            //
            Int32 typeValue = this.Type.SelectedId ?? -1;
            // The filter row appears in two cases: for the ClassDef type with a class chosen and
            // SubType id 5, or for the Query type with a query chosen. Every other combination
            // hides it.
            this.trFilter.Visible = (typeValue == (int) ControlOperationType.ClassDef && this.ClassDefId.SelectedId != null && (this.SubType.SelectedId != null && this.SubType.SelectedId == 5)) //New
                                     || (typeValue == (int) ControlOperationType.Query && this.QueryId.SelectedId != null); //Modify
            


            // Records the shown id, which is null for a new record, as the last viewed control
            // operation.
            AppObject.SetLastShowObjectId(LastShowObjectType.ControlOperation, id, null);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Repeats the record after saving, with the id the form reports at that point.
            AppObject.SetLastShowObjectId(LastShowObjectType.ControlOperation, this.entityForm.GetEntityId(), null);
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            ControlOperation controlOperation = (ControlOperation) e.Entity;

            // Owner ids are assigned only to new entities; an existing operation keeps the owners
            // stored on it. Because LoadParentId sets one owner, at most one of the three ids is
            // non-null.
            if (controlOperation.IsNew)
            {
                controlOperation.OwnerClassDefId = this.classDef == null ? (Int32?) null : this.classDef.Id;
                controlOperation.OwnerQueryId = this.query == null ? (Int32?) null : this.query.Id;
                controlOperation.OwnerContentPageId = this.contentPage == null ? (Int32?)null : this.contentPage.Id;
            }

            // Saves the entity together with the role list from ViewState, so roles added or
            // removed in the grid are stored only here.
            BL.Instance.ControlOperation.Save(controlOperation, this.RoleList);
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // When the form has just set the entity into its items, the Type value may have
            // changed, so the type-dependent rows and the subtype list are rebuilt.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "EntityForm_CtrSetEntity")
            {
                this.ReloadAccessByType();

                return;
            }

            // When the entity is bound into the items, the roles are reloaded and the filter is
            // made read-only for deleted operations. The filter columns are recomputed before the
            // stored filter is assigned, so the filter has the columns of the selected class or
            // query when it receives its data.
            if (e.BindType == BindType.ToItems)
            {
                ControlOperation controlOperation = (ControlOperation) e.Entity;

                this.BindViewRolesState();
                this.Filter.ReadOnly = controlOperation.IsDeleted;

                this.ReloadColumnsForOrderOrFilter();

                this.Filter.SetData(controlOperation.Filter);
            }
        }

        protected void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of type re-evaluates which target row is shown and rebuilds the subtype
            // choices.
            ReloadAccessByType();
        }

        /// <summary>
        /// Shows only the target row matching the selected type, fills that row's dropdown with
        /// items from the owner's model, and builds the SubType list for the type. With no type
        /// selected, typeValue is -1: every row is hidden, no case runs, and SubType is filled with
        /// an empty list. The filter columns are refreshed at the end.
        /// </summary>
        private void ReloadAccessByType()
        {
            Int32 typeValue = this.Type.SelectedId ?? -1;

            //
            // Add nodes that are necessary for actual selection in Deco
            //
            if (typeValue == (int)ControlOperationType.Script)
            {
                this.Script.ScriptHelp.AddXYNode();
            }


            this.trClassDefId.Visible = typeValue == (Int32) ControlOperationType.ClassDef;
            this.trQueryId.Visible = typeValue == (Int32) ControlOperationType.Query;
            this.trContentPageId.Visible = typeValue == (Int32)ControlOperationType.ContentPage;
            
            this.trExportId.Visible = typeValue == (Int32) ControlOperationType.Export;
            this.trImportId.Visible = typeValue == (Int32) ControlOperationType.Import;
            this.trWWWLink.Visible = typeValue == (Int32) ControlOperationType.WWWLink;
            this.trDataSchemeId.Visible = typeValue == (Int32)ControlOperationType.DataScheme;

            this.trWorkflowSeqId.Visible = typeValue == (Int32)ControlOperationType.WorkflowSeq;

            this.trScript.Visible = typeValue == (int) ControlOperationType.Script;

            //
            // SubTypes
            //
            TypeBaseList types = new TypeBaseList();

            if (this.Type.IsAnySelected)
            {
                switch ((ControlOperationType)typeValue)
                {
                    case ControlOperationType.ClassDef:

                        // Only class definitions of the owner's model are offered.
                        this.ClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(this.modelId));

                        types.Add((Int32)ControlOperationSubType.ClassDefShowNew, WorkPlaceRes.StandardActionNew);
                        types.Add((Int32)ControlOperationSubType.ClassDefShowList, WorkPlaceRes.StandardActionDelete);
                        break;
                    case ControlOperationType.Query:

                        this.QueryId.FillItems(BL.Instance.Query.GetAll().GetByModelId(this.modelId));

                        types.Add((Int32)ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        break;

                    case ControlOperationType.ContentPage:

                        this.ContentPageId.FillItems(BL.Instance.ContentPage.GetAll().GetByModelId(this.modelId));

                        types.Add((int)ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        break;

                    case ControlOperationType.Export:

                        //umožniť výber Queriek pre ClassDefy
                        List<Int32> classDefIds = BL.Instance.ClassDef.GetAll().GetByModelId(this.modelId).GetIds();
                        List<Int32> queryIds = BL.Instance.Query.GetAll().GetByModelId(this.modelId).GetIds();

                        // Exports are limited to those whose parent is a class definition or query
                        // of the owner's model.
                        this.ExportId.FillItems(BL.Instance.Export.GetAll(null).GetByParentId(classDefIds, queryIds));

                        types.Add((int) ControlOperationSubType.ExportRun         , WorkPlaceRes.ExportToFile_CSV);

                        types.Add((int) ControlOperationSubType.ExportShowLog        , WorkPlaceRes.ExportToFile_Word);
                        break;

                    case ControlOperationType.Import:

                        List<Int32> classDefIds2 = BL.Instance.ClassDef.GetAll().GetByModelId(this.modelId).GetIds();

                        // Imports are limited to those attached to class definitions of the
                        // owner's model.
                        this.ImportId.FillItems(BL.Instance.Import.GetAll(null).GetByClassDefIds(classDefIds2));


                        types.Add((int) ControlOperationSubType.ImportRun, WorkPlaceRes.ImportFromFile_GridDataHandMapping);
                        types.Add((int) ControlOperationSubType.ImportShowLog, WorkPlaceRes.ImportFromFile_GridDataBySchema);
                        break;


                    case ControlOperationType.DataScheme:
                        // Uses the owner class definition's id, falls back to the owner query's
                        // id, and is null for a content page owner, which clears the scheme list.
                        Int32? actClassDefId = (this.classDef == null ? (this.query == null ? (Int32?) null : this.query.Id) : this.classDef.Id);

                        if (actClassDefId.HasValue)
                        {
                            this.DataSchemeId.FillItems(BL.Instance.DataScheme.GetByClassDefId(actClassDefId.Value));
                        }
                        else
                        {
                            this.DataSchemeId.ClearItems();
                        }
                        
                        types.Add((Int32)ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        break;

                    case ControlOperationType.WWWLink:
                        types.Add((int)ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        break;

                    case ControlOperationType.WorkflowSeq:
                        // Without a model id, the workflow list is not filled and no subtype is
                        // added, so SubType ends up empty for this type.
                        if (this.modelId != null)
                        {
                            this.WorkflowSeqId.FillItems(BL.Instance.WorkFlowSeq.GetAll().GetByModelId(this.modelId.Value));

                            types.Add((int) ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        }
                        break;

                    case ControlOperationType.Script:
                            types.Add((int) ControlOperationSubType.None, WorkPlaceRes.StandardActionModify);
                        break;

                    default:
                        // Any type value without a case above stops the request with an exception
                        // that includes the value.
                        throw new ApplicationException("Nespracovaný prípad pre prepínač ControlOperationType v sekcii Type pri hodnote " + typeValue);
                }
            }

            //
            // Fill Values For SubType 
            //
            this.SubType.FillItems(types);

            // A single choice is preselected. For example, Query adds only SubType None, which is
            // selected automatically, while ClassDef adds two choices and leaves the selection to
            // the user.
            if (types.Count == 1)
            {
                this.SubType.TrySetData(types[0].Id);
            }

            ReloadColumnsForOrderOrFilter();
        }


        /// <summary>
        /// Recomputes the filter's columns from the current ClassDefId and QueryId selections. It
        /// runs after a type, class or query change and before stored filter data is bound.
        /// </summary>
        private void ReloadColumnsForOrderOrFilter()
        {
            ColumnClassDefList columnClassDefList = this.GetColumnsForOrderOrFilter(this.ClassDefId, this.QueryId);

            this.Filter.Columns = columnClassDefList;
        }


        /// <summary>
        /// Load/Save the list of OperationRole
        /// </summary>
        private ControlOperationRoleList RoleList
        {
            get
            {
                // The role list lives in ViewState so grid edits survive postbacks until the
                // entity is saved.
                ControlOperationRoleList roleList = (ControlOperationRoleList) this.ViewState["RoleList"];

                if (roleList == null)
                {
                    // A missing list is created empty and stored at once, so the getter never
                    // returns null.
                    this.RoleList = roleList = new ControlOperationRoleList();
                }

                return roleList;
            }
            set { this.ViewState["RoleList"] = value; }
        }


        /// <summary>
        /// The role dropdown lists roles of the owner's model, or roles from all models when
        /// modelId is null. For an existing entity, the list in ViewState is replaced by the stored
        /// roles, which discards unsaved grid edits; for a new entity the current list is kept. The
        /// grid is rebound in both cases.
        /// </summary>
        private void BindViewRolesState()
        {
            if (this.modelId != null)
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(this.modelId.Value));
            }
            else
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll());
            }


            Int32? entityId = entityForm.GetEntityId();

            if ((entityId != null))
            {
                RoleList = BL.Instance.ControlOperationRole.GetAll(null).GetByControlOperationId(entityForm.GetEntityId().Value);
            }

            RebindRoles();
        }

        private void RebindRoles()
        {
            // The grid always shows the ViewState list, so each add or delete must call this to
            // show the change.
            this.gvRoles.DataSource = RoleList;
            this.gvRoles.DataBind();
        }


        protected void addNewRole_Click(object sender, EventArgs e)
        {
            this.entityForm.SetValidForAllControls();

            // Both a role choice and the show checkbox are required; otherwise only the
            // empty-choice error is shown and the list is unchanged.
            if (newRole.IsAnySelected && this.chbOperShow.Checked)
            {
                try
                {
                    ModelRoleList modelRole = null;
                    if (this.modelId != null)
                    {
                        // With a model, the chosen role must match exactly one role of that model;
                        // a missing or repeated match shows an error and adds nothing.
                        modelRole = BL.Instance.ModelRole.GetAll().GetByModelId(this.modelId.Value).GetByRoleId(this.newRole.SelectedId.Value);
                        if (modelRole == null || modelRole.Count != 1)
                        {
                            this.InfoPanel.SetError(ControlOperationRes.Msg_ControlOperation_ErrorRole);
                            return;
                        }
                    }
                    else
                    {
                        // Without a model, a single enabled entry is built so that the enabled
                        // flag passed below is true.
                        modelRole = new ModelRoleList() {new ModelRole() {Enabled = true, RoleEnabled = true}};
                    }

                    if (this.chbOperShow.Checked)
                    {
                        // The new row gets id -1 and takes the enabled state of the model role and
                        // its role combined; it stays only in ViewState until saved.
                        this.RoleList.Add(-1, this.newRole.SelectedId.Value, this.newRole.SelectedText, 0, modelRole[0].Enabled && modelRole[0].RoleEnabled);
                    }

                    this.RebindRoles();

                    // Clears the role choice and the checkbox so the next role has to be picked
                    // again.
                    this.newRole.SetData((Int32?) null);
                    this.chbOperShow.Checked = false;
                }
                catch (ApplicationException ex)
                {
                    // Only ApplicationException is shown in the info panel; any other exception
                    // propagates.
                    this.InfoPanel.SetError(ex);
                }
            }
            else
            {
                this.InfoPanel.SetError(WorkPlaceRes.CanNotBeEmptyChoiceDropDownWorkPlace);
            }
        }

        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if ((e.Row.RowType == DataControlRowType.DataRow) && (!this.DesignMode))
            {
                ControlOperationRole item = (ControlOperationRole) e.Row.DataItem;


                // Roles that are not enabled are shown in italics.
                if (!item.Enabled)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }
            }
        }

        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The row's data key is the role entry id; new unsaved rows carry the -1 given
                // when they were added.
                Int32 controlOperationRoleId = (Int32) this.gvRoles.DataKeys[e.RowIndex].Value;

                // Removes the entry from the ViewState list only; the change is stored when the
                // operation is saved.
                this.RoleList.RemoveById(controlOperationRoleId, false);

                this.RebindRoles();
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different class definition changes the columns the filter can use.
            ReloadColumnsForOrderOrFilter();
        }

        protected void QueryId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different query changes the columns the filter can use.
            ReloadColumnsForOrderOrFilter();
        }
    }
}
