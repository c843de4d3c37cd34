/*
 * Builds and saves the quick-filter settings for one class definition. OnInit resolves the class
 * from the session, picks its eligible columns and adds one QuickFilterRowUC per column to qfCol,
 * preloaded with that column's stored filter. The table header and the closing tag are written as
 * literals around the rows. The rows are created during initialization so that they exist on every
 * request. On postback, saveButton_Click can then read their values, send them to the business
 * layer in one call and return to the list page.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Constants;

namespace Com.SelveDex
{
    public partial class QuickFilterDetail : PageBase
    {
        #region Private Variables

        /// <summary>
        /// Resolved once in OnInit. Every later step reads its Id, ModelId, ParentClassDefId or
        /// DeleteType.
        /// </summary>
        private ClassDef _currentClassDef;
        /// <summary>
        /// Candidate columns for the filter rows, filled in OnInit and walked by
        /// BuildQuickFilterCol.
        /// </summary>
        private ColumnClassDefList _columns;

        Hashtable _ctrls = new Hashtable();
        #endregion

        #region Constructor
        public QuickFilterDetail()
        {
        }
        #endregion

        /// <summary>
        /// The rows are built here rather than in Page_Load so that they are in the control tree
        /// before posted values are applied and before saveButton_Click reads them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this._currentClassDef = GetClassDefInSessions(UrlParams.QUICKFILTER_CLASSDEFID, true);
            SetCurrentModelIdInSessions(this._currentClassDef.ModelId);


            QuickFilterList qList;

            //----------------Get columns-----------------//
            if (this._currentClassDef.ParentClassDefId != null)
            {
                // A class with a parent gets its columns through GetColumnsByHierarchy. This is
                // why BuildQuickFilterCol has to drop system columns whose ParentId is another
                // class.
                this._columns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, this._currentClassDef);
            }
            else
            {
                this._columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(_currentClassDef.Id);
            }

            // A null list and an empty list both count as a class without columns.
            if (this._columns == null || (this._columns != null && this._columns.Count == 0))
            {
                RaiseErrorService(ServicePageParams.SERVICE_TABLE_HAS_NOT_COLUMNS);
            }

            //BackToList
            this.backToListButton.NavigateUrl = UrlConsts.ADMIN_QUICKFILTER_SUB + _currentClassDef.Id.ToString();
            // saveButton_Click navigates to backToListButton.NavigateUrl, so a save and a plain
            // back both end on the same sub-list page.
            this.saveButton.NavigateBackUrl = UrlConsts.ADMIN_QUICKFILTER_SUB + _currentClassDef.Id.ToString();
            qList = BL.Instance.QuickFilter.GetAllByClassDefId(_currentClassDef.Id, false);

            // IsSub is true exactly when the class has a parent class.
            BuildQuickFilterCol(qList, (_currentClassDef.ParentClassDefId == null) ? false : true);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Model md;
            md = BL.Instance.Model.GetById(_currentClassDef.ModelId);
            this.dnModel.Model = md;
            this.dnClassDef.ClassDef = this._currentClassDef;
            this.dnQuickFilter.HRef = UrlConsts.ADMIN_QUICKFILTER + _currentClassDef.Id.ToString();
        }
        private void BuildQuickFilterCol(QuickFilterList qList, bool IsSub)
        {
            bool headerAdded = false;

            bool canAdd;

            foreach (ColumnClassDef c in this._columns)
            {
                // Exclusion rules. File columns never get a row. System columns owned by another
                // class are dropped. For any other column, when the class does not use logical
                // delete, the deleted and remarked fields are dropped too. Example: a system
                // column with ParentId 7 on class 9 is skipped before the delete-type test runs.
                canAdd = c.ColumnType != ColumnType.File;
                //如果是父级类表的
                if (c.IsSystemColumn && c.ParentId != _currentClassDef.Id)
                    canAdd = false;
                else //如果是字段
                    if (this._currentClassDef.DeleteType != (int)ClassDefDeleteType.LogicalDelete)
                    {
                        // The two bookkeeping fields are offered as filters only when the class
                        // deletes logically.
                        if (String.Compare(c.DBColumnName, ColumnClassDef.FIELD_DELETED) == 0 ||
                            String.Compare(c.DBColumnName, ColumnClassDef.FIELD_REMARKED) == 0)
                        {
                            canAdd = false;
                        }
                    }

                if (canAdd)
                {
                    // The header is written lazily, so a class with no eligible columns emits no
                    // thead or tbody at all.
                    if (!headerAdded)
                    {
                        string cssType = "qf-col " + GetResourcesMessage("QuickFilter-HeaderCss") + " header";
                        ControlCollection headerControls = this.qfCol.Controls;
                        Literal header = new Literal();
                        header.EnableViewState = false;
                        // Six header cells map to placeholders {0} through {5}. Only the operator
                        // cell takes its extra CSS class from resources.
                        string headerFormat = @"<thead><tr id=""theader""><th class=""firstobj"">{0}</th><th class=""twenty header"">{1}</th><th class=""twenty header"">{2}</th><th class=""twenty header"">{3}</th><th class=""" + cssType + @""">{4}</th><th class=""qf-chk-cell header"">{5}</th></tr></thead><tbody>";
                        header.Text = string.Format(headerFormat,
                            GetResourcesMessage("QuickFilter-Column"),
                            GetResourcesMessage("QuickFilter-Required"),
                            GetResourcesMessage("QuickFilter-Default"),
                            GetResourcesMessage("QuickFilter-Range"),
                            GetResourcesMessage("QuickFilter-Operator"),
                            GetResourcesMessage("QuickFilter-Hide"));
                        headerControls.Add(header);
                        headerAdded = true;
                    }

                    QuickFilter qFilter = qList.GetByColumnClassDefId(c.Id);

                    QuickFilterRowUC qfrow = (QuickFilterRowUC)LoadControl("~/Controls/QuickFilterRowUC.ascx");

                    // The ID is derived from the column Id, which keeps each row's identity stable
                    // between requests so posted values return to the same row.
                    qfrow.ID = "QuickFilterRowUC" + c.Id;
                    qfrow.InitData(qFilter, c, IsSub);
                    this.qfCol.Controls.Add(qfrow);
                }
            }
            // Closes tbody only if the header opened it.
            if (headerAdded)
            {
                Literal footer = new Literal();
                footer.EnableViewState = false;
                footer.Text = @"</tbody>";
                this.qfCol.Controls.Add(footer);
            }
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            try
            {

                QuickFilterList qList = new QuickFilterList();
                foreach (Control ctrl in this.qfCol.Controls)
                {
                    // The as-cast skips the header and footer literals, so only real rows
                    // contribute.
                    QuickFilterRowUC nRow = ctrl as QuickFilterRowUC;
                    if (nRow != null)
                    {
                        qList.Add(nRow.GetInfo());
                    }
                }
                BL.Instance.QuickFilter.Save(_currentClassDef.Id, qList);
                SwitchPage(this.backToListButton.NavigateUrl);
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is shown in the info panel and leaves the user on the
                // page. Other exceptions propagate.
                this.GetMasterPage().InfoPanel.SetError(ex);
            }
        }

    }
}
