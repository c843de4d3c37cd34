/*
 * Code-behind for an ASP.NET page that edits one query record through the entityForm control,
 * whose handlers supply the filter, the new entity, the business layer and the save call. OnInit
 * fills the model and show-list-type dropdowns. Page_Load and the binding handlers work out the
 * model id that drives the back, new, save and delete URLs. OnPreRender then locks or hides
 * controls depending on whether the record already has an id. Role assignments live in ViewState
 * as a ClassDefRoleList, are edited by the add and delete handlers, and are handed to the query
 * business layer together with the entity on save.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;


namespace Com.SelveDex
{
    /// <summary>
    /// Detail dotazu
    /// </summary>
    public partial class QueryDetail : PageBase
    {

        /// <summary>
        /// Runs before view state and posted values are loaded, so the dropdowns already hold their
        /// items when their selections are restored; the current model id starts as null and is set
        /// later from the bound entity or from a model change.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);


            SetCurrentModelId(null);

            // Only models whose ids are in the allowed list are offered, sorted by name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetAllowedModelIds(), true).SortByName());
            DefaultShowListType.FillItems(BL.Instance.ClassDef.GetAllShowListType());



            // The name box is capped at the length the system settings give for query names.
            Name.MaxLength = BL.Instance.System.Query_Name;
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // Called on every request, postback or not, so the navigation URLs follow whichever
            // model id is found first.
            LoadNotSpecificFromQueryString();


            if (IsPostBack)
            {
                //odchytim na ktery model kliknul 
                if (ModelId.IsAnySelected)
                {
                    deleteButton.NavigateBackUrl = ScriptConstants.QUERYLIST_ASPX_MODELID + ModelId.SelectedId.Value;
                }
            }
            else
            {
                ShowInDefaultMenu.SetData(true);    //zobrazeni v defaultFormSet muze byt v "true" jelikoz se vztahuje jen k tem co maji staticky QueryId, na ty se uz modif nedostan
                EnableShowList.SetData(true);
                EnableShowDetail.SetData(true);
                


                //skok na zaklady
                string modelId = Request.QueryString[ScriptConstants.ARGS.MODELID];
                // The query-string model is applied only when the dropdown contains it, so an
                // unknown or disallowed id is ignored and the default selection stays.
                if (!string.IsNullOrEmpty(modelId) && ModelId.ExistValue(modelId))
                {
                    ModelId.SelectedValue = modelId;

                    //prenacte roly - protoze skok z jine stranky mohl prijit vcetne roli jine classDef
                    LoadRoles();
                }

            }
        }


        #region FormSet

        protected FilterBase entityForm_CreateFilter()
        {
            return new QueryFilter();
        }


        /// <summary>
        /// A new Query is built only when binding to a new entity; every other creation type gets
        /// null.
        /// </summary>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            if (e.CreateEntityType == CreateEntityType.BindToNewEntity)
            {
                return new Query();
            }
            else
            {
                return null;
            }
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Query;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // When an existing query is pushed into the controls, the sort and RSS dropdowns are
            // refilled from the column definitions whose parent is this query, so their items
            // exist before their values are bound.
            if (e.BindType == BindType.ToItems)
            {
                Query entity = (Query)e.Entity;

                SetCurrentModelId(entity.ModelId);


                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(e.Entity.Id);

                ColumnClassDefList allColumns = new ColumnClassDefList();
                ColumnClassDefList stringColumnsWithSlaveClassDef = new ColumnClassDefList();


                // Each column is tested twice; for example a DateTime column goes into both lists,
                // an Integer only into the sort list, and a ClassLink that is not a single link
                // into neither.
                foreach (ColumnClassDef cd in columns)
                {
                    if (cd.ColumnType == ColumnType.ClassDef ||
                        (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.SingleLink) ||
                        cd.ColumnType == ColumnType.Integer ||
                        cd.ColumnType == ColumnType.Double ||
                        cd.ColumnType == ColumnType.Boolean ||
                        cd.ColumnType == ColumnType.Color ||
                        cd.ColumnType == ColumnType.SmallText || cd.ColumnType == ColumnType.MiddleText ||
                        cd.ColumnType == ColumnType.LongText ||
                        cd.ColumnType == ColumnType.DateTime
                        )
                    {
                        allColumns.Add(cd);
                    }

                    if (cd.ColumnType == ColumnType.SmallText || cd.ColumnType == ColumnType.MiddleText || cd.ColumnType == ColumnType.LongText || cd.ColumnType == ColumnType.DateTime)
                    {
                        stringColumnsWithSlaveClassDef.Add(cd);
                    }
                }


                RssTitleColumnClassDefId.FillItems(stringColumnsWithSlaveClassDef);
                RssDescriptionColumnClassDefId.FillItems(stringColumnsWithSlaveClassDef);

                SortColumnId1.FillItems(allColumns);
                SortColumnId2.FillItems(allColumns);
                SortColumnId3.FillItems(allColumns);


                // The time control receives the bound query as its parent data.
                timeUC.SetDataParent(entity);
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // After values are read back into the entity the navigation URLs are rebuilt; after an
            // entity is shown its roles are reloaded so the grid matches that query.
            if (e.BindType == BindType.ToEntity)
            {
                LoadNotSpecificFromQueryString();
            }
            else if (e.BindType == BindType.ToItems)
            {
                LoadRoles();
            }
        }


        protected override void OnPreRender(EventArgs e)
        {
            // The title uses the localized text currently in the name box, so unsaved edits to the
            // name show up in it.
            string queryName = LocalizeString.GetActualLocalize(Name.GetDataAsString());
            SetTitle(LocalizeTexts.GetLabelQuery() + " - " + queryName);


            base.OnPreRender(e);

            
            // Read here, after postback events, so a record created by save during this request is
            // already treated as existing.
            int? queryId = entityForm.GetEntityId();

            qb.EntityId = queryId;


            ModelId.ReadOnly = queryId.HasValue;     //po vytvoreni zaznamu uz nechci dovolit zmenu modelu
            Code.ReadOnly = queryId.HasValue;        //po vytvoreni zaznamu uz nechci dovolit zmenu kodu

            tdCode.Visible = queryId.HasValue;
            deleteButton.Visible = queryId.HasValue;    //u noveho zaznamu jeste nedovolim smazani - napred by se musel ulozit
            giRss.Visible = queryId.HasValue;


            if (queryId.HasValue)
            {
                string idString = queryId.ToString();
                // The link runs dnStaticIdPopup with the id and navigates only when it returns
                // true; for id 42 the target is Query.aspx?queryId=42.
                codeChange.HRef = "javascript:if(dnStaticIdPopup('" + idString + "'))window.location.href='Query.aspx?queryId=" + idString + "'";
                aRss.HRef = ScriptConstants.RSS_ASPX + queryId.Value;
            }


            // Navigation controls get the model only when one is selected; the column-definitions
            // link also needs the model to exist and the query to have an id.
            if (ModelId.IsAnySelected)
            {
                Model model = BL.Instance.Model.GetById(ModelId.SelectedId);

                dnModel.Model = model;
                dnQuery.Model = model;
                dnQuery.QueryId = queryId;
                dnQuery.QueryName = queryName;


                if (model != null)
                {
                    dnColumnClassDefs.Visible = queryId.HasValue;
                    if (queryId.HasValue)
                    {
                        dnColumnClassDefsA.HRef = ScriptConstants.COLUMNCLASSDEFS_ASPX_QUERYID + queryId.Value.ToString();
                    }
                }
            }


            dnNextDatas.Visible = queryId.HasValue;      //musi to mit proto abych si tu mohl pamatovat staticke promena (jiny by se qery zapomela)
            if (queryId.HasValue)
            {
                dnNextDatasA.HRef = ScriptConstants.DATAS_ASPX + ScriptConstants.ARGS.QUERYID + "=" + queryId.Value.ToString();
            }


            // A new, unsaved record stores null as the last shown query.
            AppObject.SetLastShowObjectId(LastShowObjectType.Query, queryId);
        }


        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCurrentModelId(ModelId.SelectedId);

            // The role list is emptied before reloading so roles chosen under the previous model
            // are not carried over.
            QueryRole.Clear();
            
            LoadRoles();
        }


        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            // The role list held in view state is saved in the same call as the entity.
            BL.Instance.Query.Save(e.Entity, QueryRole);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            LoadNotSpecificFromQueryString();

            int? queryId = entityForm.GetEntityId();


            //pokud je filtr navazany na aktualne editovany dotaz, musim mu zrusit filtr dat, jelikoz byly resetovany queryRow
            int? staticQueryId = queryId.Value;
            DatasContainerFilter datasContainerFilter = AppObject.DatasFilter;
            // The shared data filter is dropped only when its row filter belongs to this query;
            // filters for other queries are kept.
            if (datasContainerFilter != null && staticQueryId.HasValue && 
                datasContainerFilter.DataRowFilter != null && datasContainerFilter.DataRowFilter.ParentId == staticQueryId.Value)
            {
                AppObject.DatasFilter = null;
            }


            AppObject.SetLastShowObjectId(LastShowObjectType.Query, staticQueryId);
        }


        /// <summary>
        /// http parametry ktere neni mozne resit v entityForm_AfterBinding, jelikoz tam neni fokus na aktulane stisknuty button
        /// </summary>
        private void LoadNotSpecificFromQueryString()
        {
            //nutny z QueryString trace
            int? modelId = entityForm.GetEntityId();
            // With a record id the model comes from the dropdown; without one it is looked up
            // through the queryId parameter, and ?. leaves it null when no query is found.
            if (modelId.HasValue)
            {
                modelId = ModelId.SelectedId;
            }
            else
            {
                //nutny z QueryString query
                int? queryId = Request.QueryString.GetInt("queryId");
                modelId = BL.Instance.Query.GetById(queryId)?.ModelId;
            }


            //nutny z QueryString new
            if (!modelId.HasValue)
            {
                // Last fallback: with no record, no matching query and modelId=5 in the URL, all
                // three buttons point to URLs ending in 5.
                modelId = Request.QueryString.GetInt(ScriptConstants.ARGS.MODELID);
            }




            // When no source yields a model id the button URLs stay as they were.
            if (modelId.HasValue)
            {
                string modelIdString = modelId.Value.ToString();

                backToListButton.NavigateUrl = ScriptConstants.QUERYLIST_ASPX_MODELID + modelIdString;
                newButton.NavigateUrl = ScriptConstants.QUERYDETAIL_ASPX_MODELID + modelIdString;
                saveButton.NavigateBackUrl = ScriptConstants.QUERYLIST_ASPX_MODELID + modelIdString;
            }
        }
        #endregion



        #region Roles

        /// <summary>
        /// The getter never returns null: on first access it stores a new empty list under the
        /// "role" key, so later Add and Clear calls change the list that view state carries across
        /// postbacks.
        /// </summary>
        private ClassDefRoleList QueryRole
        {
            get
            {
                ClassDefRoleList s = (ClassDefRoleList)ViewState["role"];
                if (s == null)
                {
                    s = new ClassDefRoleList();
                    QueryRole = s;
                }
                return s;
            }
            set
            {
                ViewState["role"] = value;
            }
        }

        /// <summary>
        /// With a model selected, fills the role combo from that model's roles and, for a saved
        /// query, replaces the list with stored roles; for an unsaved query the list is kept so
        /// roles added before the first save survive. The grid is rebound in every case.
        /// </summary>
        private void LoadRoles()
        {
            //Roles
            if (ModelId.IsAnySelected)
            {
                //nastavi se combo s roly
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value));

                //pokud je vybran zaznam
                int? queryId = entityForm.GetEntityId();
                if (queryId.HasValue)
                {
                    // The query id is used as the class definition id for the role lookup.
                    QueryRole = BL.Instance.ClassDefRole.GetAll().GetByClassDefId(entityForm.GetEntityId().Value);
                }

            }
            else
            {
                newRole.ClearItems();
                QueryRole.Clear();
            }


            BindRoles();
        }


        private void BindRoles()
        {
            gvRoles.DataSource = QueryRole;
            gvRoles.DataBind();
        }


        protected void addNewRole_Click(object sender, EventArgs e)
        {
            //jelikoz se dane controls musi validovat v ruznych TabPage, je nutny je vsechny prinutit se refreshnout, aby se vykreslila schranka
            entityForm.SetValidForAllControls();


            // At least one operation box must be checked besides the role; each checked box adds
            // its own entry, so checking both adds two.
            if (newRole.IsAnySelected && (chbOperReadList.Checked || chbOperReadDetail.Checked))
            {
                try
                {
                    //pokud je vybran modelRole ktera je Enable
                    ModelRoleList modelRole = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.SelectedId.Value).GetByRoleId(newRole.SelectedId.Value);
                    // Exactly one matching model role is required; otherwise an error is shown and
                    // the inputs are left as entered.
                    if (modelRole != null && modelRole.Count == 1)
                    {
                        if (chbOperReadList.Checked)
                        {
                            // New entries use id -1 and are enabled only when both the model role
                            // and the role itself are enabled.
                            QueryRole.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.ReadList, (modelRole[0].Enabled && modelRole[0].RoleEnabled), null, OrgStructureAccessLevel.None, null);
                        }

                        if (chbOperReadDetail.Checked)
                        {
                            QueryRole.Add(-1, newRole.SelectedId.Value, newRole.SelectedText, ClassDefRoleOperation.ReadDetail, (modelRole[0].Enabled && modelRole[0].RoleEnabled), null, OrgStructureAccessLevel.None, null);
                        }
                    }
                    else
                    {
                        InfoPanel.SetError(LocalizeTexts.GetErrorWrongRole());

                        return;
                    }



                    // After a successful add the grid is rebound and the inputs reset for the next
                    // entry.
                    BindRoles();


                    newRole.SetData(null);
                    chbOperReadList.Checked = false;
                    chbOperReadDetail.Checked = false;
                }
                catch (ApplicationException oEx)
                {
                    // A failing Add is reported in the info panel without clearing the inputs.
                    InfoPanel.SetError(oEx);
                }
            }           
            else
            {
                InfoPanel.SetError(LocalizeTexts.GetErrorRoleMustBeSelected());
            }
        }


        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Rows of disabled roles are shown in italics; header, footer and design-time rows are
            // skipped.
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                ClassDefRole row = ((ClassDefRole)e.Row.DataItem);
                if (!row.Enabled)
                {               
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }
            }
        }


        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The role id is taken from the grid's data key for the row, so the grid must be
                // bound with that key.
                int roleId = (int)gvRoles.DataKeys[e.RowIndex].Value;

                // Only the view-state list changes here; the removal is stored when the query is
                // saved.
                QueryRole.RemoveById(roleId, false);

                BindRoles();
            }
            catch (ApplicationException oEx)
            {
                InfoPanel.SetError(oEx);
            }
        }
        #endregion
    }
}
