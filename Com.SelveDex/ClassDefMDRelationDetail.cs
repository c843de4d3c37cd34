namespace Com.SelveDex
{
	using System;
    using global::System.Web.UI;
    using global::System.Web.UI.WebControls;
    using global::System.Web.UI.HtmlControls;
    using global::System.Data;
    using global::System.Data.SqlClient;
    using global::System.Text;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;

    /// <summary>
    /// Detail vazby master detail na tridu
    /// </summary>
	public class ClassDefMDRelationDetail : PageBase
	{
        #region Controls
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
		protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;

		protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;
        protected global::Com.SelveDex.Controls.Dns.DnClassDefMasterDetailRelation dnMDRelation;
        
		protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;

		protected global::Com.SelveDex.Common.Controls.TabControl t1;
		protected global::Com.SelveDex.Common.Controls.TabPage tp1;

		protected global::Com.SelveDex.Common.Controls.Items.GroupItem giSettings;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tType;
		protected global::Com.SelveDex.Common.Controls.Items.DropDownItem Type;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow1;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnClassDefId;
		protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnClassDefId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tClassDefId;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId;

		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow2;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTabName;
		protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem TabName;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tGroupName;
		protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem GroupName;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow3;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPosition;
		protected global::Com.SelveDex.Common.Controls.Items.DropDownItem Position;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
		protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow4;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tShowAs;
		protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ShowAs;

		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow5;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableNew;
		protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableNew;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tNewReturnUrlPart;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem NewReturnUrlPart;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow6;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableDelete;
		protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableDelete;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow7;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFilter;
		protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow9;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tUserFilter;
		protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem UserFilter;
		protected global::Com.SelveDex.Common.Controls.Items.TrItem trRow8;
		protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
		protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem Description;
		protected global::Com.SelveDex.Common.Controls.Items.AuditItem auditItemUC;

		protected global::Com.SelveDex.Common.Controls.TabPage tpColumns;
		protected global::Com.SelveDex.Common.Controls.Items.GroupItem giColumns;
		protected global::System.Web.UI.HtmlControls.HtmlTableCell tdColumns;
        #endregion

        #region vars
        /// <summary>
        /// Class definition that owns the relation. It is resolved in LoadData during OnInit, so it
        /// is available to every later stage.
        /// </summary>
        private global::Com.SelveDex.Common.Entities.ClassDef classDef;
        /// <summary>
        /// Maps a column id to the CheckBox generated for it. It is null until FilCblColumns(int?)
        /// first runs in a request, and each run replaces it. GetSelectedId and the List&lt;int&gt;
        /// overload read it.
        /// </summary>
        private Hashtable colCheckboxHe = null; 
        /// <summary>
        /// Model of classDef. It stays null when no class definition could be resolved.
        /// </summary>
        private Nullable<int> modelId = null;
        #endregion

        #region Page_Event
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Done in OnInit so that classDef and modelId are set before Load and before the
            // entity form binds.
            this.LoadData();
            SetBackLastListUrl(this.modelId);

			ClassDefList classDefs = new ClassDefList();
			// A one-item list, so the ClassDefId drop-down can only offer the current class
			// definition.
			classDefs.Add(this.classDef);

			TabName.MaxLength = BL.Instance.System.ClassDefMDRelation_TabName;
			GroupName.MaxLength = BL.Instance.System.ClassDefMDRelation_GroupName;
            Type.FillItems(BL.Instance.ClassDefMDRelation.GetAllType());
            ClassDefId.FillItems(classDefs);
            Position.FillItems(BL.Instance.ClassDefMDRelation.GetAllPosition());
			ShowAs.FillItems(BL.Instance.ClassDefMDRelation.GetAllShowAs());
        }
        protected void Page_Load(object sender, EventArgs e)
		{
            // The same handler is called from LoadData when classDef is null. modelId is null
            // whenever classDef was not found.
            if (null == this.modelId)
            {
                HandleNoSelectedModel();
            }

            // All three buttons lead back to this class definition's list of relations.
            string backUrl = GoToPage.CLASSDEF_MDRELATIONS + this.classDef.Id;
            this.backToListButton.NavigateUrl = backUrl;
			this.deleteButton.NavigateBackUrl = backUrl;
            this.saveButton.NavigateBackUrl = backUrl;

            if (!IsPostBack)
            {
                // On the first request the owner is preselected, and Enabled starts checked for a
                // new relation.
                this.ClassDefId.SelectedId = this.classDef.Id;
                this.Enabled.SetData(true);
            }
            else
            {
                // Order matters. The first call refills ColumnClassDefId from the posted Type and
                // tries to restore its selection, and the second call reads that selection to
                // recreate the column checkboxes for this request.
                FilCblColumnClassDef(this.Type.SelectedId);
                FilCblColumns(this.ColumnClassDefId.SelectedId);
            }

            // Applies row visibility early in the request. OnPreRender applies it again after any
            // change event.
            this.SetDisplayInterface();
		}

        private void LoadData()
        {
            Nullable<int> mdRelationid = Request.QueryString.GetInt(StringConstants.CLASSDEF_MD_RELATION_ID);
            Nullable<int> classDefId = Request.QueryString.GetInt(StringConstants.CLASSDEF_ID);

            // A relation id takes precedence: the class definition is taken from the stored
            // relation, and the query string class definition id is used only when no relation id
            // is given.
            if (mdRelationid.HasValue)
            {
                //existuje id zaznamu zjistím id tabulky
                ClassDefMDRelation mdRelation = BL.Instance.ClassDefMDRelation.GetById(mdRelationid);
                if (mdRelation != null)
                {
                    classDefId = mdRelation.ClassDefId;
                }
                else
                {
                    PageBase.GoToInfoPage(Strings.Kod_ClassDefRelation_Popis_NotFound);
                }
            }

            if (classDefId.HasValue)
            {
                //zjistim id modelu v kterem tabulka je
                this.classDef = BL.Instance.ClassDef.GetById(classDefId);
                if (this.classDef != null)
                {
                    this.modelId = this.classDef.ModelId;
                }
            }
            
            if (null == this.classDef)
            {
                HandleNoSelectedModel();
            }
        }

        /// <summary>
        /// entityForm_CreateFilter
        /// </summary>
		protected FilterBase entityForm_CreateFilter()
		{
			return new ClassDefMDRelationFilter();
		}
		
        /// <summary>
        /// entityForm_CreateEntity
        /// </summary>
		protected EntityBase entityForm_CreateEntity(object sender, Com.SelveDex.Common.Controls.CreateEntityEventArgs e)
		{
			// Only binding to a new entity gets an instance. Every other creation type gets null.
			if(e.CreateEntityType != Com.SelveDex.Common.Controls.CreateEntityType.BindToNewEntity)
				return null;

			return new ClassDefMDRelation();
		}
		
        /// <summary>
        /// entityForm_CreateBL
        /// </summary>
        protected IBL entityForm_CreateBL()
		{
			return BL.Instance.ClassDefMDRelation;
		}
		
        /// <summary>
        /// OnPreRender
        /// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
            // A relation counts as existing when the form holds an entity id. Its Type is then
            // locked as well as its column.
            Nullable<int> id = this.entityForm.GetEntityId();
            bool exist = id.HasValue;
            this.Type.ReadOnly = exist;

			this.newButton.NavigateUrl = GoToPage.CLASSDEF_MDRELATIONS_NEW + this.classDef.Id;

			//nemuzu nastavovat ownerid-ktery sloupec vazby bude nastaven u existujiceho vyberu protoze bych musel u ownera nastavit novou hodnotu takze pouze nastavuji read only
			this.ColumnClassDefId.ReadOnly = exist;

            Model model = BL.Instance.Model.GetById(this.modelId);
            this.dnModel.Model = model;
            this.dnClassDef.ClassDef = this.classDef;
            this.dnMDRelation.ClassDef = this.classDef;
            this.dnMDRelation.ClassDefMDRelationId = id;
            // An existing relation is labelled by its numeric id. A new one gets an empty label.
            this.dnMDRelation.ClassDefMDRelationName = exist ? id.ToString() : string.Empty;
			
            // Repeated here so that the visibility reflects any Type change handled after
            // Page_Load.
            this.SetDisplayInterface();

            //ulozim info pro posledni tabulku
            AppObject.SetLastShowObjectId(LastShowObjectType.ClassDefMDRelation, id, null);
		}
		
        /// <summary>
        /// SetDisplayInterface
        /// </summary>
        private void SetDisplayInterface()
        {
            // Maps the selected Type to three flags. ClassDef shows every row. Query shows every
            // row except rows 5 and 6, so the new and delete options stay hidden. ArchiveDetail
            // shows only rows 2, 3 and 8, hides the columns tab and leaves ShowAs and
            // ColumnClassDefId optional. With no Type selected every row, the audit item and the
            // columns tab are hidden.
            Nullable<int> type = this.Type.SelectedId;
            ClassDefMDRelationType? ui = type.HasValue ? (ClassDefMDRelationType)this.Type.SelectedId.Value : (ClassDefMDRelationType?)null;
            bool isOneToMany = ui.HasValue && ui.Value == ClassDefMDRelationType.ClassDef;
            bool isLink = ui.HasValue && ui.Value == ClassDefMDRelationType.Query;
            bool isManyToMany = ui.HasValue && ui.Value == ClassDefMDRelationType.ArchiveDetail;


			trRow1.Visible = isOneToMany || isLink;
			trRow2.Visible = isOneToMany || isLink || isManyToMany;
			trRow3.Visible = isOneToMany || isLink || isManyToMany;
            trRow4.Visible = isOneToMany || isLink;
            trRow5.Visible = isOneToMany;
            trRow6.Visible = isOneToMany;
            trRow7.Visible = isOneToMany || isLink;
			trRow9.Visible = isOneToMany || isLink;
            trRow8.Visible = isOneToMany || isLink || isManyToMany;
            auditItemUC.Visible = ui.HasValue;

			tpColumns.Visible = isOneToMany || isLink;
			giColumns.Visible = isOneToMany || isLink;

            ShowAs.Mandatory = isOneToMany || isLink;
            ColumnClassDefId.Mandatory = isOneToMany || isLink;
        }

        protected void entityForm_SaveEntity(object sender, Com.SelveDex.Common.Controls.SaveEntityEventArgs e)
        {
            ClassDefMDRelation md = (ClassDefMDRelation)e.Entity;
            if (md.IsNew)
            {
                // The owner is assigned only for a new relation. An existing one keeps its stored
                // ClassDefId.
                md.ClassDefId = this.classDef.Id;
            }
            // ArchiveDetail has no visible column row, so any column id left from an earlier Type
            // choice is cleared before saving.
            if (md.Type == (int)ClassDefMDRelationType.ArchiveDetail)
            {
                md.ColumnClassDefId = null;
            }

            // Reads the checkboxes recreated in Page_Load, so the posted checked states are what
            // get saved.
            md.Columns = this.GetSelectedId();

            BL.Instance.ClassDefMDRelation.Save(md);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Records the id again after saving, so a relation that was new in this request is
            // remembered by its assigned id.
            AppObject.SetLastShowObjectId(
              Common.Entities.LastShowObjectType.ClassDefMDRelation, this.entityForm.GetEntityId(), null);
        }

        #endregion

        protected void entityForm_BeforeBinding(object sender, Com.SelveDex.Common.Controls.EntityBindingEventArgs e)
        {
            // Only binding the entity into the items rebuilds the lists. The order matters: the
            // column list for the stored Type comes first, then the checkboxes for the stored
            // column, and then the stored column ids get their boxes checked in colCheckboxHe.
            if (e.BindType == BindType.ToItems)
            {
                ClassDefMDRelation md = (ClassDefMDRelation)e.Entity;
                FilCblColumnClassDef(md.Type);
                FilCblColumns(md.ColumnClassDefId);
                FilCblColumns(md.Columns);
            }
        }

        #region Select Control Events
        
        /// <summary>
        /// ColumnClassDefId_SelectedIndexChanged
        /// </summary>
		protected void ColumnClassDefId_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rebuilds the checkboxes, and if the column changed the filter columns as well, for
			// the newly chosen column.
			FilCblColumns(ColumnClassDefId.SelectedId);
        }

        
        /// <summary>
        /// FilCblColumnClassDef
        /// </summary>
		private void FilCblColumnClassDef(Nullable<int> mdRelationType)
		{
            // The current selection is captured before clearing and restored by TrySetData after
            // the refill, so a postback keeps the chosen column while it is still offered. With no
            // Type the list is left empty.
            Nullable<int> id = this.ColumnClassDefId.SelectedId;
            this.ColumnClassDefId.ClearItems();

            if (!mdRelationType.HasValue)
                return;

			ColumnClassDefList cols = new ColumnClassDefList();

            ClassDefMDRelationType type = (ClassDefMDRelationType)mdRelationType.Value;

            if (type == ClassDefMDRelationType.ClassDef)
            {
                // For ClassDef only class-link columns across this class definition's hierarchy
                // are offered, and links whose ClassLinkIsPerson is true are skipped.
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, this.classDef);
                if (list != null)
                {
                    foreach (ColumnClassDef colLink in list)
                    {
                        if (colLink.ColumnType == Common.Entities.ColumnType.ClassLink)
                        {
                            if (!colLink.ClassLinkIsPerson.Value)
                            {
                                cols.Add(colLink);
                            }
                        }
                    }
                }
            }
            else if (type == ClassDefMDRelationType.Query)
            {
                // For Query every column definition is scanned. A class-link column that belongs
                // to a query and whose foreign class definition is this one is offered. It is
                // shown as a new ColumnClassDef with the same Id and the label "query name -
                // column name", for example "Orders - Customer".
                int currentClassDefId = this.classDef.Id;
                QueryList qs = BL.Instance.Query.GetAll();
                ColumnClassDef colClassDef;

                ColumnClassDefList colsCls = BL.Instance.ColumnClassDef.GetAll();
                for (int qn = 0; qn < colsCls.Count; qn++)
                {
                    colClassDef = colsCls[qn];
                    if ((colClassDef.ParentColumnType == Common.Entities.ClassDefEntityType.Query) && (colClassDef.ColumnType == Common.Entities.ColumnType.ClassLink))
                    {
                        if (colClassDef.ClassLinkForeingClassDefId != null)
                        {
                            if (colClassDef.ClassLinkForeingClassDefId.Value == currentClassDefId)
                            {
                                Query q = qs.GetById(colClassDef.ParentId);

                                colClassDef = new ColumnClassDef();
                                colClassDef.Id = colsCls[qn].Id;
                                colClassDef.Name_Loc = q.Name + " - " + colsCls[qn].Name;
                                cols.Add(colClassDef);
                            }
                        }
                    }
                }

                //setridim podle jmena
                cols.SortByName();
            }

            // Any other Type leaves cols empty, so the drop-down ends up with no items.
            this.ColumnClassDefId.FillItems(cols);
            this.ColumnClassDefId.TrySetData(id);
		}

        /// <summary>
        /// Column id for which FilCblColumns last set the filter columns. It is kept in ViewState
        /// so the comparison works across postbacks.
        /// </summary>
        private Nullable<int> ViewStateCblColumnClassDefLast
        {
            get { return (Nullable<int>)this.ViewState[StringConstants.VIEWSTATE_CBLCOLUMN_CLASSDEF_LAST]; }
            set { this.ViewState[StringConstants.VIEWSTATE_CBLCOLUMN_CLASSDEF_LAST] = value; }
        }

        /// <summary>
        /// FilCblColumns
        /// </summary>
		private void FilCblColumns(Nullable<int> columnId)
		{
			// Each call drops the previous checkboxes and their map, so only the boxes for the
			// given column exist afterwards.
			this.colCheckboxHe = new Hashtable();

			//pokus o nove nacteni
			this.tdColumns.Controls.Clear();

            ClassDef fromClassDef = null;
            Query fromQuery = null;

            if (columnId.HasValue)
            {
                ColumnClassDef mdcol = BL.Instance.ColumnClassDef.GetById(columnId);
                ColumnClassDefList cols = null;
                // For a class definition column, the target class is the owner of its master
                // column when ClassLinkMasterColumnClassDefId is set, and otherwise its foreign
                // class definition. Columns are then taken from that class's hierarchy. For a
                // query column, the query's own columns are used.
                if (mdcol.ParentColumnType == Common.Entities.ClassDefEntityType.ClassDef)
                {
                    int? linkClassDefId;
                    if (mdcol.ClassLinkMasterColumnClassDefId != null)
                    {
                        //link z select box  - object class
                        ColumnClassDef linkColumn = BL.Instance.ColumnClassDef.GetById(mdcol.ClassLinkMasterColumnClassDefId.Value);
                        linkClassDefId = linkColumn.ParentId;
                    }
                    else 
                    {
                        linkClassDefId = mdcol.ClassLinkForeingClassDefId.Value;
                    }
                    fromClassDef = BL.Instance.ClassDef.GetById(linkClassDefId);
                    cols = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, fromClassDef);
                }
                else 
                {
                    fromQuery = BL.Instance.Query.GetById(mdcol.ParentId);
                    cols = BL.Instance.ColumnClassDef.GetAll().GetByParentId(fromQuery.Id);
                }


                // Caches class names by ParentId, so each owning class definition is fetched once
                // per call.
                Hashtable ht = new Hashtable(); 
                if (cols != null)
                {
                    this.tdColumns.Controls.Add(new LiteralControl(Strings.Kod_All + BrTag.VALUE));
                    

					if (cols != null)
					{
                        foreach (ColumnClassDef col in cols)
                        {
                            // Equivalent to col.ParentId == this.classDef.Id ||
                            // !col.IsSystemColumn: system columns are offered only when they
                            // belong to the current class definition.
                            if (col.ParentId == this.classDef.Id || (col.ParentId != this.classDef.Id && col.IsSystemColumn == false))
                            {
                                string className = string.Empty;
                                if (!ht.ContainsKey(col.ParentId))
                                {
                                    ht[col.ParentId] = BL.Instance.ClassDef.GetById(col.ParentId).Name;
                                }
                                className = (string)ht[col.ParentId];

                                CheckBox cb = new CheckBox();
                                // The ID is derived from the column id, so a box recreated on a
                                // postback gets the same ID and its posted checked state maps back
                                // to it.
                                cb.ID = StringConstants.CHECKSBOX_CHECKBOX_ID + col.Id;
                                cb.Text = className + " - " + col.Name;

                                this.tdColumns.Controls.Add(cb);
                                this.tdColumns.Controls.Add(new LiteralControl(BrTag.VALUE));

                                // Hashtable.Add throws if the same column id appears twice in
                                // cols.
                                colCheckboxHe.Add(col.Id, cb);
                            }
                        }	
					}
                }
            }

            // The filter columns are replaced only when the column differs from the one last
            // stored, or when none was stored. Keeping the same column on a postback leaves Filter
            // and UserFilter untouched. Switching from a column to none resets them, with
            // fromClassDef and fromQuery both null.
            if (!this.ViewStateCblColumnClassDefLast.HasValue || this.ViewStateCblColumnClassDefLast != columnId)
            {
                ColumnClassDefList columns = this.GetColumnsForOrderOrFilter(fromClassDef, fromQuery);
                this.Filter.Columns = columns;
                this.UserFilter.Columns = columns;
            }

            this.ViewStateCblColumnClassDefLast = columnId;
		}

        /// <summary>
        /// Only sets boxes to checked and never clears one. Ids without a generated box are
        /// ignored, and a null list does nothing.
        /// </summary>
        private void FilCblColumns(List<int> mdColumnIds)
        {
            if (mdColumnIds != null)
            {
                foreach (int colId in mdColumnIds)
                {
                    if (this.colCheckboxHe.ContainsKey(colId))
                    {
                        ((CheckBox)this.colCheckboxHe[colId]).Checked = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// The ids come back in Hashtable enumeration order, which is not the order of the
        /// checkboxes on the page.
        /// </summary>
        private List<int> GetSelectedId()
        {
            List<int> columnIds = new List<int>();

            foreach (int colId in this.colCheckboxHe.Keys)
            {
                if (((CheckBox)this.colCheckboxHe[colId]).Checked)
                {
                    columnIds.Add(colId);
                }
            }

            return columnIds;
        }
	
		/// <summary>
		/// The column list for the new Type was already rebuilt in Page_Load, so only the row
		/// visibility needs refreshing here.
		/// </summary>
		protected void Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetDisplayInterface();
		}
	    #endregion
    }
}
