/*
 * Drives the page that edits one class definition within a model. OnInit fills the fixed
 * dropdowns, Page_Load sets defaults on the first request, and the entityForm events create, bind
 * and save a ClassDef through BL.Instance.ClassDef. Role rows being edited live in ViewState
 * (GridRowCreated_List) across postbacks. They are changed by the add button and grid deletes,
 * reloaded from the database when the model changes or an existing class is bound, and saved only
 * together with the entity. OnPreRender switches visibility, read-only state and navigation links
 * on whether the form holds a saved entity id, and the selected model drives the role,
 * org-structure and notification lists.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Editace třídy.
    /// </summary>
    public partial class ClassDefDetail : PageBase
    {
        /// <summary>
        /// Standardní metoda.
        /// </summary>
        /// <param name="e">Data události.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            //
            PageBase.SetCurrentModelContext(null);
            // The model list holds only the ids returned by GetAllowedModelIds, sorted by name. It
            // is filled in OnInit so the items exist before posted selections and view state are
            // matched against them.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.GetAllowedModelIds(), true).SortByName());
            DeleteType.FillItems(BL.Instance.ClassDef.GetAllDeleteType());
            DeleteAsk.FillItems(BL.Instance.ClassDef.GetAllDeleteAsk());
            DefaultShowListType.FillItems(BL.Instance.ClassDef.GetAllShowListType());
            // The name input's maximum length comes from the system setting ClassDef_Name rather
            // than a fixed number.
            this.Name.MaxLength = BL.Instance.System.ClassDef_Name;
            DeleteBinding.FillItems(BL.Instance.ClassDef.GetAllDeleteBinding());
        }
        /// <summary>
        /// Standardní metoda.
        /// </summary>
        /// <param name="sender">Odesílatel.</param>
        /// <param name="e">Data události.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, first load included, so the back, new and save buttons always
            // point to the list of the model that InitProperties resolves.
            this.InitProperties();
            if (this.IsPostBack)
            {
                // On postback the delete button returns to the list of the model currently
                // selected in the dropdown, which can differ from the model given in the query
                // string.
                if (ModelId.IsAnySelected)
                {
                    //Propojení s seznamem tříd v editaci třídy
                    this.deleteButton.NavigateBackUrl = Globals.LinkClassDefList + ModelId.SelectedId.Value;
                }
            }
            else
            {
                //Default database values
                DeleteType.SetData(2);
                // Initial values applied only on the first request; on postbacks the controls keep
                // whatever the user has set.
                DeleteAsk.SetData(1);
                AllowInsert.SetData(true); //Default = Zapnout
                AllowUpdate.SetData(true); //Default = Zapnout
                //
                SortColumnAsc1.SetData(true); //Default = Vzestupně
                SortColumnAsc2.SetData(true); //Default = Vzestupně
                SortColumnAsc3.SetData(true); //Default = Vzestupně
                ShowInDefaultMenu.SetData(true); //Default = Zapnuto
                EnableShowList.SetData(true); //Default = Zapnout
                EnableShowDetail.SetData(true); //Default = Zapnout
                //
                ParentClassName.SetData(string.Empty);
                // Both labels start empty; InitProperties(ClassDef) replaces them with links once
                // an entity is bound.
                ChildClassNames.SetData(string.Empty);

                var queryModelId = Request.QueryString[Globals.QSModelId];
                // The query-string model is preselected only when it matches an existing dropdown
                // item, so an unknown or disallowed id leaves the dropdown unselected.
                if (!String.IsNullOrEmpty(queryModelId) && ModelId.ExistValue(queryModelId))
                {
                    ModelId.SelectedValue = queryModelId;
                    // A selection made in code does not raise SelectedIndexChanged, so the role
                    // and org-structure lists for that model are loaded explicitly here.
                    this.HandleModelIdChanged();
                }
            }
        }

        #region entityForm

        /// <summary>
        /// Vytvoří nový filter.
        /// </summary>
        /// <returns>Filter.</returns>
        protected FilterBase entityForm_CreateFilter()
        {
            // The entity form works with a ClassDefFilter.
            return new ClassDefFilter();
        }
        /// <summary>
        /// Vytvoří novou instanci entity.
        /// </summary>
        /// <param name="e">Data události.</param>
        /// <returns>Nový objekt entity.</returns>
        protected EntityBase entityForm_CreateEntity(object sender, Common.Controls.CreateEntityEventArgs e)
        {
            // Only a BindToNewEntity request gets a fresh ClassDef; every other request type gets
            // null.
            if (e.CreateEntityType != Common.Controls.CreateEntityType.BindToNewEntity) { return null; }
            return new ClassDef();
        }
        /// <summary>
        /// Metoda, která vrací BL.
        /// </summary>
        /// <returns>Instance BL.</returns>
        protected Common.BusinessLayers.IBL entityForm_CreateBL()
        {
            // The business layer the entity form uses to work with ClassDef records.
            return BL.Instance.ClassDef;
        }
        /// <summary>
        /// Událost metody BindFromForm.
        /// </summary>
        /// <param name="e">Data události.</param>
        protected void entityForm_BeforeBinding(object sender, Common.Controls.EntityBindingEventArgs e)
        {
            // Only when the entity is being written into the controls (ToItems). The column
            // dropdowns are filled before binding so the stored column ids can be matched against
            // their items.
            if (e.BindType == Com.SelveDex.Common.Controls.BindType.ToItems)
            {
                // The form's entity is cast to ClassDef; anything else would throw here.
                ClassDef entity = (ClassDef)e.Entity;
                //
                PageBase.SetCurrentModelContext(entity.ModelId);
                //Column2
                var columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(e.Entity.Id);
                // Five candidate lists are built in one pass over the columns whose parent is this
                // class. Each list feeds one or more dropdowns below.
                var classDefsSortColumn = new ColumnClassDefList(); //Seznam sloupců pro řazení
                var classDefsRss = new ColumnClassDefList(); //Seznam sloupců pro nadpis a popis v RSS
                var classDefsNavigation = new ColumnClassDefList(); //Seznam sloupců pro vizuální provázání
                var classDefsImage = new ColumnClassDefList(); //Seznam sloupců pro obrázek v RSS
                var classDefsUnique = new ColumnClassDefList(); //Seznam sloupců pro unitní omezení
                foreach (ColumnClassDef a in columns)
                {
                    ColumnType columnType = a.ColumnType;
                    // True for SmallText, MiddleText, Integer, Double and LongText; the sort, RSS
                    // and unique lists all use it.
                    bool isTextOrNumberOrMemo = (
                        (columnType == ColumnType.SmallText) || (columnType == ColumnType.MiddleText) ||
                        (columnType == ColumnType.Integer) || (columnType == ColumnType.Double) ||
                        (columnType == ColumnType.LongText));
                    //
                    if (
                        (columnType == ColumnType.DateTime) ||
                        ((columnType == ColumnType.ClassLink) && (a.ClassLinkType == (int)ClassLinkType.SingleLink)) ||
                        (columnType == ColumnType.DateTime) ||
                        (columnType == ColumnType.DateTime) ||
                        (columnType == ColumnType.File) ||
                        (columnType == ColumnType.Boolean)
                        || isTextOrNumberOrMemo
                        )
                    {
                        // Sort candidates are text and number columns plus DateTime, File,
                        // Boolean, and ClassLink columns only when they are single links. For
                        // example, a multi-link ClassLink column is not offered for sorting.
                        classDefsSortColumn.Add(a);
                    }
                    //
                    if (isTextOrNumberOrMemo)
                    {
                        // RSS title and description accept only text or number columns.
                        classDefsRss.Add(a);
                    }
                    //
                    if (columnType == ColumnType.ClassLink)
                    {
                        // Navigation candidates are ClassLink columns that do not link to a
                        // person, are single links and have no master column.
                        if (!a.ClassLinkIsPerson.Value)
                        {
                            if (a.ClassLinkType == (int)ClassLinkType.SingleLink)
                            {
                                if (!a.ClassLinkMasterColumnClassDefId.HasValue)
                                {
                                    classDefsNavigation.Add(a);
                                }
                            }
                        }
                    }
                    //
                    if (columnType == ColumnType.ServerImage)
                    {
                        // Only ServerImage columns can serve as the small or big image.
                        classDefsImage.Add(a);
                    }
                    //
                    if (
                        (columnType == ColumnType.DateTime) ||
                        (columnType == ColumnType.DateTime) ||
                        (columnType == ColumnType.File) ||
                        (columnType == ColumnType.Boolean) || isTextOrNumberOrMemo||
                        (columnType == ColumnType.ServerImage) ||
                        (columnType == ColumnType.Guid) ||
                        (columnType == ColumnType.DateTime) ||
                        (columnType == ColumnType.Color)
                        )
                    {
                        // Unique-constraint candidates are text and number, DateTime, File,
                        // Boolean, ServerImage, Guid and Color columns; ClassLink columns are
                        // never included.
                        classDefsUnique.Add(a);
                    }
                }
                // The same list is given to all three sort dropdowns, so each offers identical
                // choices.
                SortColumnId1.FillItems(classDefsSortColumn);
                SortColumnId2.FillItems(classDefsSortColumn);
                SortColumnId3.FillItems(classDefsSortColumn);
                //
                RssTitleColumnClassDefId.FillItems(classDefsRss);
                RssDescriptionColumnClassDefId.FillItems(classDefsRss);
                //
                MultiColumnColumnClassDefId.FillItems(classDefsNavigation);
                //
                SmallImageColumnId.FillItems(classDefsImage);
                // Small and big image share the ServerImage candidates.
                BigImageColumnId.FillItems(classDefsImage);
                //
                UQColumnClassDefId1.FillItems(classDefsUnique);
                // All three unique-constraint dropdowns share one candidate list.
                UQColumnClassDefId2.FillItems(classDefsUnique);
                UQColumnClassDefId3.FillItems(classDefsUnique);
                //
                this.timeUC.SetDataParent(entity);
            }
        }
        /// <summary>
        /// Událost metody BindToForm.
        /// </summary>
        /// <param name="e">Data události.</param>
        protected void entityForm_AfterBinding(object sender, Common.Controls.EntityBindingEventArgs e)
        {
            // After the controls are written into the entity (ToEntity), only the navigation URLs
            // are recomputed. After the entity is loaded into the controls (ToItems), the related
            // data is refreshed.
            if (e.BindType == Com.SelveDex.Common.Controls.BindType.ToEntity)
            {
                this.InitProperties();
            }
            else if (e.BindType == Com.SelveDex.Common.Controls.BindType.ToItems)
            {
                ClassDef entity = (ClassDef)e.Entity;
                // Order matters: parent and child links first, then roles for the now-selected
                // model, and then notification sets, which read that selected model and the entity
                // id.
                this.InitProperties(entity);
                this.HandleModelIdChanged();
                this.HandleSetNotificationSets();
            }
        }
        /// <summary>
        /// Inicializuje vlastnosti (Rodičovská entita, Dětské entity) - složité jejich dotahování.
        /// </summary>
        /// <param name="a">Aktuální entita.</param>
        private void InitProperties(ClassDef a)
        {
            //Rodičovská třída
            string format = "<a href='" + Globals.LinkClassDefDetail + "{0}'>{1}</a>";
            // When no parent class is found, the label stays empty.
            ClassDef parent = BL.Instance.ClassDef.GetById(a.ParentClassDefId);
            // Names are HTML-encoded before they go into the anchor markup, while the id is
            // inserted as a number. For example, parent 7 named "A&B" gives a link ending
            // "7'>A&amp;B</a>".
            ParentClassName.SetData(parent == null ? String.Empty : string.Format(format, parent.Id, HttpUtility.HtmlEncode(parent.Name)));
            //Dětské třídy
            int classDefId = a.Id;
            StringBuilder stringBuilder = new StringBuilder();
            // Children are found by scanning every ClassDef and keeping those whose
            // ParentClassDefId equals this class id. For example, children 4 and 9 give two links
            // joined by "; ".
            foreach (ClassDef child in BL.Instance.ClassDef.GetAll())
            {
                if (child.ParentClassDefId != null)
                {
                    if (child.ParentClassDefId.Value == classDefId)
                    {
                        // The separator is written only before the second and later links, so
                        // there is no leading or trailing "; ".
                        if (stringBuilder.Length > 0)
                        {
                            stringBuilder.Append("; ");
                        }
                        stringBuilder.Append(String.Format(format, child.Id, HttpUtility.HtmlEncode(child.Name)));
                    }
                }
            }
            // With no children this sets an empty string.
            ChildClassNames.SetData(stringBuilder.ToString());
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The stored name passes through LocalizeString.GetActualLocalize, so the title and
            // the class breadcrumb show its localized form.
            var name = LocalizeString.GetActualLocalize(this.Name.GetDataAsString());
            var title = Resource.ClassDefDetail100 + @" / " + name;
            this.SetPageTitle(title);
            //
            base.OnPreRender(e);
            //
            var id = entityForm.GetEntityId();
            // A null id tells clb that the record is new.
            this.clb.EntityId = id;
            //
            //Nelze měnit
            this.ModelId.ReadOnly = (id != null);
            // Model and code cannot change once the class exists, and the code cell is hidden
            // while a new class is being created.
            this.Code.ReadOnly = (id != null);
            this.tdCode.Visible = (id != null);
            //
            this.tpNotification.Visible = (id != null);
            // Notification settings are shown only for a saved class.
            this.notificationSetUC.Visible = (id != null);
            //
            this.deleteButton.Visible = (id != null);
            // Delete and the RSS item appear only for a saved class.
            this.giRss.Visible = (id != null);
            //
            if (id != null)
            {
                var idStr = id.ToString();
                // The code-change link carries the entity type, the id and the current raw URL,
                // URL-encoded so that it stays one query value.
                this.codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.ClassDef, idStr, HttpUtility.UrlEncode(Request.RawUrl));
                //
                ClassDef classDef = BL.Instance.ClassDef.GetById(id);
                // Visibility follows the EnableMultiColumn value stored in the database, not an
                // unsaved change to the checkbox.
                this.multiCol.Visible = classDef.EnableMultiColumn;
                this.multiCol.NavigateUrl = Globals.LinkMultiColumnList + idStr;
                this.aRss.HRef = Globals.LinkRss + id.Value;
            }
            else
            {
                // A new class never shows the multi-column link.
                this.multiCol.Visible = false;
            }
            //
            if (ModelId.IsAnySelected)
            {
                // The model breadcrumbs use the dropdown's selection, so they follow a model
                // change before saving.
                Model m = BL.Instance.Model.GetById(ModelId.SelectedId);
                this.dnModel.Model = m;
                this.dnClassDef.Model = m;
                this.dnClassDef.ClassDefId = id;
                this.dnClassDef.ClassDefName = name;

                if (m != null)
                {
                    // The column-definition link exists only when the model is found and the class
                    // is saved.
                    this.dnColumnClassDefs.Visible = (id != null);
                    if (id != null)
                    {
                        this.dnColumnClassDefsA.HRef = Globals.LinkColumnClassDefList + id.Value.ToString();
                    }
                }
            }
            // The data-list link is likewise shown only for a saved class.
            this.dnNextDatas.Visible = (id != null);
            if (id != null)
            {
                this.dnNextDatasA.HRef = Globals.LinkDatasList + id.Value.ToString();
            }
            //
            EnableMultiColumn.ReadOnly = (((id != null) && (AppObject.PersonClassDefId != null)) && (id.Value == AppObject.PersonClassDefId.Value));
            // Both multi-column controls are locked only when this class is
            // AppObject.PersonClassDefId; in every other case they stay editable.
            MultiColumnColumnClassDefId.ReadOnly = (((id != null) && (AppObject.PersonClassDefId != null)) && (id.Value == AppObject.PersonClassDefId.Value));
            //
            AppObject.SetLastShowObjectId(LastShowObjectType.ClassDef, id, null);
        }
        /// <summary>
        /// Changing the model updates the model context and drops the role rows in view state
        /// before reloading the lists for the new model.
        /// </summary>
        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PageBase.SetCurrentModelContext(ModelId.SelectedId);
            // For a saved class, HandleModelIdChanged then reloads the rows from the database; for
            // a new class the list stays empty.
            this.GridRowCreated_List.Clear();
            this.HandleModelIdChanged();
            this.HandleSetNotificationSets();
        }

        /// <summary>
        /// Událost metody SaveToDatabase (jinak neuloží).
        /// </summary>
        /// <param name="e">Data události.</param>
        protected void entityForm_SaveEntity(object sender, Common.Controls.SaveEntityEventArgs e)
        {
            // Role rows from view state and the notification sets are passed together with the
            // entity, so pending role edits are stored only when the form is saved.
            BL.Instance.ClassDef.Save(e.Entity, this.GridRowCreated_List, this.notificationSetUC.NotificationSets);
        }
        /// <summary>
        /// Událost po uložení formuláře.
        /// </summary>
        /// <param name="e">Data události.</param>
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // The navigation URLs are recomputed because a newly saved class now has an id.
            this.InitProperties();
            //
            int? classDefId;
            //
            var t = entityForm.GetEntityId();
            classDefId = t.Value;
            // A cached data filter in AppObject is discarded when its DataRowFilter's ParentId
            // equals this class id.
            var filter = AppObject.DatasFilter;
            if (
                (filter != null) &&
                (classDefId != null) &&
                (filter.DataRowFilter != null) &&
                (filter.DataRowFilter.ParentId == classDefId.Value)
                )
            {
                AppObject.DatasFilter = null;
            }
            //
            AppObject.SetLastShowObjectId(LastShowObjectType.ClassDef, classDefId, null);
        }
        /// <summary>
        /// Inicializuje vlastnosti (ostatní).
        /// </summary>
        private void InitProperties()
        {
            // The model id is resolved in this order: the dropdown selection for a saved class,
            // then the model of the class given by QSClassDefId, then the QSModelId query value.
            // For example, a new page with only QSModelId=5 resolves to 5.
            int? modelId;
            //
            var id = entityForm.GetEntityId();
            if (id != null)
            {
                modelId = ModelId.SelectedId;
            }
            else
            {
                int? classDefId = ExtendMethod.GetInt(Request.QueryString, Globals.QSClassDefId);
                var classDef = BL.Instance.ClassDef.GetById(classDefId);
                modelId = (classDef == null) ? (int?)null : classDef.ModelId;
            }
            if (modelId == null) { modelId = ExtendMethod.GetInt(Request.QueryString, Globals.QSModelId); }
            // With no model found, the button URLs are left unchanged.
            if (modelId != null)
            {
                var modelIdStr = modelId.Value.ToString();
                // Back, new and save all target the resolved model.
                this.backToListButton.NavigateUrl = Globals.LinkClassDefList + modelIdStr;
                this.newButton.NavigateUrl = Globals.LinkClassDefNew + modelIdStr;
                this.saveButton.NavigateBackUrl = Globals.LinkClassDefList + modelIdStr;
            }
        }
        #endregion

        #region Roles

        /// <summary>
        /// ViewState pro roles.
        /// </summary>
        private ClassDefRoleList GridRowCreated_List
        {
            get
            {
                // Created lazily and kept in ViewState under a fixed key, so the list must be
                // serializable and it survives postbacks until saving.
                ClassDefRoleList result = (ClassDefRoleList)this.ViewState["GridRowCreated_List"];
                if (result == null)
                {
                    // The new empty list is stored before it is returned, so later Add and Clear
                    // calls change the instance held in ViewState.
                    this.GridRowCreated_List = result = new ClassDefRoleList();
                }
                return result;
            }
            set
            {
                this.ViewState["GridRowCreated_List"] = value;
            }
        }
        /// <summary>
        /// Dohledává seznam rolí.
        /// </summary>
        private void HandleModelIdChanged()
        {
            // With a model selected, the role and org-structure dropdowns list only that model's
            // items.
            if (ModelId.IsAnySelected)
            {
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value));
                newOrgStr.FillItems(BL.Instance.OrgStructure.GetAll().GetByModelId(ModelId.SelectedId.Value));
                //
                var entityId = entityForm.GetEntityId();
                if (entityId != null)
                {
                    // For a saved class the list is replaced with the rows from the database,
                    // which discards unsaved additions; for a new class the current list is kept.
                    this.GridRowCreated_List = BL.Instance.ClassDefRole.GetAll(null).GetByClassDefId(entityForm.GetEntityId().Value);
                }
            }
            else
            {
                // Without a model, every dependent list is emptied.
                newRole.ClearItems();
                newOrgStr.ClearItems();
                this.GridRowCreated_List.Clear();
            }
            // The grid is rebound in both branches so it always matches the list.
            this.RefreshGridRole();
        }
        /// <summary>
        /// Inicializuje seznam vnitřních hodnot organizační struktury.
        /// </summary>
        protected void newOrgStr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Access levels and column choices are reset on every change, so options from the
            // previously chosen org structure never remain.
            newAccessLevel.ClearItems();
            newOrgStrColumn.ClearItems();
            if (newOrgStr.SelectedId != null)
            {
                OrgStructure org = BL.Instance.OrgStructure.GetById(newOrgStr.SelectedId.Value);
                TypeBaseList list = new TypeBaseList();
                // OneLevel is always offered; Parent is added only when the org structure has a
                // ParentColumnClassDefId.
                list.Add((int)OrgStructureAccessLevel.OneLevel, BL.Instance.OrgStructure.GetAccessLevelDisplayName(OrgStructureAccessLevel.OneLevel));
                if (org.ParentColumnClassDefId != null)
                {
                    list.Add((int)OrgStructureAccessLevel.Parent, BL.Instance.OrgStructure.GetAccessLevelDisplayName(OrgStructureAccessLevel.Parent));
                }
                newAccessLevel.FillItems(list);
                //
                if (entityForm.GetEntityId() != null)
                {
                    ClassDef classDef = BL.Instance.ClassDef.GetById(entityForm.GetEntityId().Value);
                    // Candidates come from GetColumnsByHierarchy for this class. Only ClassLink
                    // columns without a master column are considered.
                    var columns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);
                    var columns2 = new ColumnClassDefList();
                    foreach (ColumnClassDef a in columns)
                    {
                        if (a.ColumnType == ColumnType.ClassLink)
                        {
                            if (a.ClassLinkMasterColumnClassDefId == null)
                            {
                                // PersonManager accepts person links; Team and Unit accept
                                // non-person links whose target class equals the org structure's
                                // ClassDefId; other types get no columns.
                                if (org.Type == (int)OrgStructureType.PersonManager)
                                {
                                    if (a.ClassLinkIsPerson.Value)
                                    {
                                        columns2.Add(a);
                                    }
                                }
                                else if ((org.Type == (int)OrgStructureType.Team) || (org.Type == (int)OrgStructureType.Unit))
                                {
                                    if (!a.ClassLinkIsPerson.Value)
                                    {
                                        if (a.ClassLinkForeingClassDefId.Value == org.ClassDefId)
                                        {
                                            columns2.Add(a);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    newOrgStrColumn.FillItems(columns2);
                }
            }
        }
        /// <summary>
        /// Vytvoří grid s rolemi.
        /// </summary>
        private void RefreshGridRole()
        {
            // The grid binds directly to the view-state list, so the grid shows its current
            // contents.
            this.gvRoles.DataSource = this.GridRowCreated_List;
            this.gvRoles.DataBind();
        }
        /// <summary>
        /// Přidání nového role.
        /// </summary>
        protected void addNewRole_Click(object sender, EventArgs e)
        {
            this.entityForm.SetValidForAllControls();
            //
            if (this.newRole.IsAnySelected == false)
            {
                // The same message is used when no operation is checked.
                this.InfoPanel.SetError(Resource.ClassDefDetail102);
            }
            else
            {
                // At least one operation checkbox must be ticked.
                if ((this.chbOperReadList.Checked == true) ||
                    (this.chbOperReadDetail.Checked == true) ||
                    (this.chbOperInsert.Checked == true) ||
                    (this.chbOperUpdate.Checked == true) ||
                    (this.chbOperDelete.Checked == true) ||
                    (this.chbOperMultiChange.Checked == true) ||
                    (this.chbOperMultiDelete.Checked == true))
                {
                    try
                    {
                        // Exactly one model-role record must exist for this model and role; none
                        // or several abort with an error.
                        var mrl = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);
                        if ((mrl == null) || (mrl.Count != 1))
                        {
                            this.InfoPanel.SetError(Resource.ClassDefDetail101);
                            return;
                        }
                        OrgStructure org = null;
                        ColumnClassDef conn = null;
                        OrgStructureAccessLevel accessLevel = OrgStructureAccessLevel.None;
                        if (this.newOrgStr.IsAnySelected)
                        {
                            org = BL.Instance.OrgStructure.GetById(this.newOrgStr.SelectedId.Value);
                            // With an org structure chosen, an access level must be selected and
                            // its id must not be 0.
                            if ((this.newAccessLevel.IsAnySelected == false) || ((this.newAccessLevel.IsAnySelected == true) && (this.newAccessLevel.SelectedId.Value == 0)))
                            {
                                this.InfoPanel.SetError(Resource.ClassDefDetail104);
                                return;
                            }
                            // PersonManager and Team require a column, while Unit may leave it
                            // empty.
                            if ((org.Type == (int)OrgStructureType.PersonManager) || (org.Type == (int)OrgStructureType.Team))
                            {
                                if (this.newOrgStrColumn.IsAnySelected == false)
                                {
                                    this.InfoPanel.SetError(Resource.ClassDefDetail103);
                                    return;
                                }
                            }
                            // Access level, org structure and column stay None or null when no org
                            // structure is chosen.
                            accessLevel = (OrgStructureAccessLevel)this.newAccessLevel.SelectedId.Value;
                            //
                            if (this.newOrgStrColumn.IsAnySelected)
                            {
                                conn = BL.Instance.ColumnClassDef.GetById(this.newOrgStrColumn.SelectedId.Value);
                            }
                        }
                        //
                        bool isEnabled = mrl[0].Enabled && mrl[0].RoleEnabled;
                        // One row is added per checked operation, each with id -1 and the same
                        // role, org structure, level and column. For example, Insert plus ReadList
                        // adds two rows. isEnabled is true only when both the model-role and its
                        // role are enabled.
                        if (this.chbOperInsert.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.Insert, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperUpdate.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.Update, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperDelete.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.Delete, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperReadList.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.ReadList, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperReadDetail.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.ReadDetail, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperMultiChange.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.MultiChange, isEnabled, org, accessLevel, conn); }
                        if (this.chbOperMultiDelete.Checked) { this.GridRowCreated_List.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.MultiDelete, isEnabled, org, accessLevel, conn); }
                        //
                        this.RefreshGridRole();
                        //
                        this.newRole.SetData(null);
                        // The inputs are cleared only after a successful add; the early returns
                        // above keep the user's entries.
                        this.chbOperReadList.Checked = false;
                        this.chbOperReadDetail.Checked = false;
                        this.chbOperInsert.Checked = false;
                        this.chbOperUpdate.Checked = false;
                        this.chbOperDelete.Checked = false;
                        this.chbOperMultiChange.Checked = false;
                        this.chbOperMultiDelete.Checked = false;
                        this.newOrgStr.SetData(null);
                        this.newAccessLevel.SetData(null);
                        this.newOrgStrColumn.SetData(null);
                    }
                    catch (ApplicationException ex)
                    {
                        // ApplicationException is shown in the info panel; other exceptions are
                        // not caught here.
                        this.InfoPanel.SetError(ex);
                    }
                }
                else
                {
                    this.InfoPanel.SetError(Resource.ClassDefDetail102);
                }
            }
        }
        /// <summary>
        /// Po udělání binndingu dat v gridu s oprávněními pro třídy.
        /// </summary>
        /// <param name="sender">Grid.</param>
        /// <param name="e">Data události.</param>
        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Only data rows are styled, not header or footer rows.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (this.DesignMode == false)
                {
                    ClassDefRole role = (ClassDefRole)e.Row.DataItem;
                    if (role.Enabled == false)
                    {
                        // Disabled role rows are rendered in italics.
                        e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.FontStyle, "italic");
                    }
                }
            }
        }
        /// <summary>
        /// Smazání role.
        /// </summary>
        /// <param name="sender">Grid.</param>
        /// <param name="e">Data události.</param>
        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The key comes from the grid's DataKeys for the clicked row. It is removed from
                // the view-state list and the grid is rebound; nothing reaches the database until
                // saving.
                Int32 key = (Int32)this.gvRoles.DataKeys[e.RowIndex].Value;
                this.GridRowCreated_List.RemoveById(key, false);
                this.RefreshGridRole();
            }
            catch (ApplicationException ex)
            {
                // ApplicationException is reported in the info panel instead of propagating.
                this.InfoPanel.SetError(ex);
            }
        }
        #endregion

        #region Notification

        private void HandleSetNotificationSets()
        {
            // Loads notification sets for the selected model and entity id, either of which may be
            // null.
            this.notificationSetUC.LoadList(this.ModelId.SelectedId, entityForm.GetEntityId());
        }

        #endregion
    }
}
