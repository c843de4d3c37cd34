/*
 * Lists data rows that a user can pick for a reference column, with an optional filter, text
 * search and multi-select. OnPreInit reads colId, entityId and fColumnClassDefId from the query
 * string and records in ViewState which class def to search, the final column id, a sort column id
 * and a column id; _searchingClassDef is set only to locate the model for the hierarchy and path
 * messages. Page_Load then loads the searched class def, sets up the filter columns and grid, and
 * runs the first search. Search asks for at most 101 rows and shows only 100, displaying dError
 * when more exist.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    public partial class DataRowSelect : PageBase
    {
        #region For ReferenceType = Query or SelectEntity
        private ColumnClassDef _ccd;
        #endregion

        #region For ReferenceType = Entity
        private Model _model;
        #endregion

        #region General
        IClassDefBase _searchingClassDef;
        #endregion

        ClassDef _finalClassDef;
        bool _multiSelect;

        #region Controls
        protected Panel a;
        protected TextBox tbText;
        protected ImageButton bSearch;
        protected DataFilterItem Filter;
        protected HtmlGenericControl pSel;
        protected HtmlGenericControl dError;
        protected Localize lFilter;
        protected GridSelectEntity grid;
        #endregion

        protected override void OnPreInit(EventArgs e)
        {
            // Set only from entityId, which is consulted only when colId gives no id.
            ColumnClassDef c = null;

            base.OnPreInit(e);

            this.AddColumnClassDefId(Request.QueryString.GetInt("fColumnClassDefId"));
            
            int? pccdId = Request.QueryString.GetInt("colId");
            int? entityClassDefId = Request.QueryString.GetInt("entityId");
            // Keeps the requested value for the log message, because pccdId can be cleared below.
            int? requestedColId = pccdId;

            //If colId is exist but ColumnClassDefId that associateded is not exist or colId is null then set colId = null
            if (pccdId != null)
            {
                // An unknown column id is dropped; no column branch then runs and, unless colId is
                // literally UserGroup, the page reports UnableToOpenRecord.
                if (BL.Instance.ColumnClassDef.GetAll().GetById(pccdId) == null)
                {
                    pccdId = null;
                }
            }
            //If colId doesn't exist or colId is null then passing entityId into c
            else if (entityClassDefId != null)
            {
                c = BL.Instance.ColumnClassDef.GetAll().GetById(entityClassDefId);
            }

            //If colId or entityId is exist then set searchingClassDef from c
            if (c != null)
            {
                // The column's foreign class def becomes the class whose rows are searched.
                this.SetSearchingClassDefId(c.ClassLinkForeingClassDefId.Value);
                this._searchingClassDef = BL.Instance.ClassDef.GetById(this.GetSearchingClassDefId());
            }
            //If colId is exist then retrieve value from ColumnClassDef
            else if (pccdId != null)
            {
                this._ccd = BL.Instance.ColumnClassDef.GetById(pccdId);

                // When a multi-column is set, the final column and the searched class come from
                // that other column, while _ccd remains the one named by colId. Example: colId 5
                // with QueryMultiColumnId 9 gives FinalColumnClassDefId 9 and the foreign class
                // def of column 9.
                if (this._ccd.QueryMultiColumnId != null)
                {
                    this.FinalColumnClassDefId = this._ccd.QueryMultiColumnId.Value;

                    var tempCcd = BL.Instance.ColumnClassDef.GetById(this._ccd.QueryMultiColumnId.Value);
                    this.SetSearchingClassDefId(tempCcd.ClassLinkForeingClassDefId.Value);
                }
                else
                {
                    this.FinalColumnClassDefId = pccdId.Value;
                    this.SetSearchingClassDefId(this._ccd.ClassLinkForeingClassDefId.Value);
                }

                // Stored under classDefId and later passed to the row query as GetClassDefId().
                this.AddClassDefIdToQueryStack(this._ccd.ClassLinkSortColumnClassDefId);

                IClassDefBase temp;

                // Here _searchingClassDef is the column's parent, a query or class def, used only
                // to find the model.
                if (this._ccd.ParentColumnType != ClassDefEntityType.ClassDef)
                {
                    temp = BL.Instance.Query.GetById(this._ccd.ParentId);
                }
                else
                {
                    temp = BL.Instance.ClassDef.GetById(this._ccd.ParentId);
                }

                this._searchingClassDef = temp; 
            }
            else if (Request.QueryString["colId"] == "UserGroup")
            {
                //If colId and entityId is null or colId non-Id that mean use Person table
                if (AppObject.PersonGroupClassDefId != null)
                {
                    this.SetSearchingClassDefId(AppObject.PersonGroupClassDefId.Value);
                    // Zero with a null _ccd means Search loads no column and leaves the filter's
                    // ParentId unset.
                    this.FinalColumnClassDefId = 0;

                    this._ccd = null;
                    this._searchingClassDef = BL.Instance.ClassDef.GetById(this.GetSearchingClassDefId());
                }
                else
                {
                    PageBase.PopDataError(Errors.UserGroupNotDefineAsEntity);
                }
            }
            else
            {
                string err = Errors.UnableToOpenRecord;
                BL.Instance.Log.Write(err, " Data para lost ids[colId : " + (requestedColId.HasValue ? requestedColId.Value.ToString() : string.Empty));
                PageBase.PopDataError(err);
            }

            //If  searchingClassDef is exist then generate Hierarchy for that searched ClassDef
            if (this._searchingClassDef != null)
            {
                // Skipped when nothing was resolved, so no hierarchy or path message is generated.
                this._model = BL.Instance.Model.GetById(this._searchingClassDef.ModelId);

                this.GenerateSearchingHierarchyMessage(this._model);
                this.GeneratePathMessage(this._model);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the exact value "true" enables multi-select.
            this._multiSelect = Request.QueryString["multiSelect"] == "true";

            this.grid.MultiSelect = this._multiSelect;

            pSel.Visible = this._multiSelect;

            // Needs searchClassDefId to have been stored in OnPreInit; unboxing a missing entry to
            // int throws.
            this._finalClassDef = BL.Instance.ClassDef.GetById(this.GetSearchingClassDefId());

            this.Filter.ParentData = this._finalClassDef;

            if (!IsPostBack)
            {
                // Only on the first load: columns flagged for the filter, minus the parent's
                // system columns, sorted by name.
                ColumnClassDefList ccList = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, _finalClassDef).GetByShowInFilter();
                ccList.DeleteSystemColumnFromParent(this._finalClassDef.Id);
                ccList.SortByName();

                this.Filter.Columns = ccList;

                this.Search();
            }
        }

        protected void bSearch_Click(object sender, ImageClickEventArgs e)
        {
            this.Search();
        }

        private void Search()
        {
            if (this.Filter.Validate())
            {
                try
                {
                    // Loads the final column only when an id was recorded but _ccd was not already
                    // loaded in OnPreInit.
                    if (this.FinalColumnClassDefId != 0 && this._ccd == null)
                    {
                        this._ccd = BL.Instance.ColumnClassDef.GetById(this.FinalColumnClassDefId);
                    }

                    var filter = this.Filter.GetDataAsFilter();

                    // Restricts the filter to the column's parent so rows are searched in its
                    // context.
                    if (filter != null && this._ccd != null)
                    {
                        filter.ParentId = this._ccd.ParentId;
                    }

                    // Asks for one row more than is shown, so the extra row reveals that the limit
                    // was passed. Example: 101 rows returned gives Count > 100, row 100 is removed
                    // leaving 100 and dError shows; 100 rows returned shows all with no message.
                    EntityInfoList<EntityInfo> rows = BL.Instance.DataRow.GetDataInfoByClassDefId(this.tbText.Text, this._finalClassDef, this.GetClassDefId(), filter, 101, this._ccd, this.GetColumnClassDefId());

                    bool exceedLimitResult = (rows != null && rows.Count > 100);

                    this.dError.Visible = exceedLimitResult;

                    if (exceedLimitResult)
                    {
                        rows.RemoveAt(100);
                    }

                    this.grid.DataSource = rows;
                    this.grid.DataBind();
                }
                catch (Exception ex)
                {
                    this.InfoPanel.SetError(ex);
                }
            }
        }

        #region FinalClassDefId for SelectEntity or Query Reference Type
        private int FinalColumnClassDefId
        {
            // A missing entry reads as 0, which Search treats as no final column.
            get { return (int)(this.ViewState["fccId"] ?? 0); }
            set { this.ViewState["fccId"] = value; }
        }

        #endregion

        #region searchClassDefId 

        private int GetSearchingClassDefId()
        {
            return (int)this.ViewState["searchClassDefId"];
        }

        private void SetSearchingClassDefId(int value)
        {
            this.ViewState["searchClassDefId"] = value;
        }
        #endregion

        #region final classDefId (query or class)
        /// <summary>
        /// Null when no sort column was stored.
        /// </summary>
        private int? GetClassDefId()
        {
            return (int?)this.ViewState["classDefId"];
        }

        private void AddClassDefIdToQueryStack(int? value)
        {
            this.ViewState["classDefId"] = value;
        }
        #endregion

        #region final class column classDef id
        /// <summary>
        /// Null when fColumnClassDefId was absent or did not parse.
        /// </summary>
        private int? GetColumnClassDefId()
        {
            return (int?)this.ViewState["cId"];
        }

        private void AddColumnClassDefId(int? value)
        {
            this.ViewState["cId"] = value;
        }

        #endregion

    }
}
