/*
 * Manages which text columns of a model's classes are in the full-text index, and lists the
 * indexed columns in a grid. The application-wide EnabledFulltextIndex setting is read once in
 * OnInit; when it is off the grid panel is hidden, an info message is shown, and adding does
 * nothing. The drop-downs cascade from model to class to column, each refresh clearing the next
 * list when nothing is chosen above it. The grid is refilled in OnPreRender, after any add or
 * delete in the event handlers has run.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class FullTextIndexes : PageBase
    {
        /// <summary>
        /// Taken from AppObject.EnabledFulltextIndex in OnInit and used by OnPreRender,
        /// FillGridView and bNew_Click.
        /// </summary>
        private bool fulltextEnabled;

        protected DnFulltextIndex dnFulltextIndex;
        protected Localize modelSelect;
        protected DropDownItem ModelId;
        protected Panel pFT;
        protected GridViewFce gvData;
        protected GroupItem gnNew;
        protected Localize l3;
        protected Localize Localize1;
        protected Localize Localize2;
        protected DropDownItem ClassDefId;
        protected DropDownItem ColumnClassDefId;
        protected IntegerItem Language;
        protected Button bNew;

        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            int? modelId = this.ModelId.SelectedId;
            if (modelId.HasValue)
            {
                parameters[Parameter.ModelId] = this.ModelId.SelectedId.ToString();
            }
            else
            {
                parameters.Remove(Parameter.ModelId);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Read before base.OnInit so the flag is set before anything the base class runs
            // during init.
            fulltextEnabled = AppObject.EnabledFulltextIndex;
            base.OnInit(e);

            // Only administrators get an empty model row; when it is chosen, the class and column
            // lists are cleared and the new-entry group is hidden.
            this.ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetCurrentModels(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                int? id = Request.QueryString.GetInt(Parameter.ModelId);
                if (id.HasValue)
                {
                    this.ModelId.TrySetData(id.Value);
                }
                // The model preselected from the URL, or the first one where the list has no null
                // row, also needs its class and column lists filled.
                this.RefreshClassDefId();
            }
            ToModelIdError(this.ModelId.SelectedId);
        }

        #region Ovladaci prvky

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToModelIdError(this.ModelId.SelectedId);
            this.RefreshClassDefId();
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshColumnClassDefId();
        }

        /// <summary>
        /// Fills the class list for the selected model, then always refreshes the column list, so a
        /// model change never leaves columns of an old class.
        /// </summary>
        private void RefreshClassDefId()
        {
            if (this.ModelId.SelectedId.HasValue)
            {
                this.ClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(this.ModelId.SelectedId.Value));
            }
            else
            {
                this.ClassDefId.ClearItems();
            }
            this.RefreshColumnClassDefId();
        }

        private void RefreshColumnClassDefId()
        {
            if (this.ClassDefId.SelectedId.HasValue)
            {
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetAll().GetByParentId(this.ClassDefId.SelectedId.Value);
                // The rows are copied into a new list so DeleteColumnsWithNotType changes only the
                // copy and not the list GetAll returned.
                ColumnClassDefList newList = new ColumnClassDefList();
                newList.AddRange(list);
                // Narrows the choices with DeleteColumnsWithNotType, passing the LongText, File
                // and ServerImage column types.
                newList.DeleteColumnsWithNotType(
                    ColumnType.LongText,
                    ColumnType.File,
                    ColumnType.ServerImage);
                this.ColumnClassDefId.FillItems(newList);
            }
            else
            {
                this.ColumnClassDefId.ClearItems();
            }
        }

        #endregion

        #region Obsluha stranky

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Filling here, and not in Page_Load, lets the grid show the result of an add or
            // delete made in this request.
            this.FillGridView();
            // The new-entry group is shown only when a model is selected, so bNew_Click can rely
            // on a model id being there.
            this.gnNew.Visible = this.ModelId.SelectedId.HasValue;

            this.pFT.Visible = fulltextEnabled;
            if (!fulltextEnabled)
            {
                this.InfoPanel.SetInfo(Resources.Messages.Admin.NotEnabledFulltextIndex);
            }
        }

        private void FillGridView()
        {
            if (this.fulltextEnabled)
            {
                // Passes null for the first argument and true for the third, limiting the list to
                // the selected model.
                this.gvData.DataSource = BL.Instance.System.GetFulltextIndexes(null, this.ModelId.SelectedId, true);
                this.gvData.DataBind();
            }
        }

        #endregion

        #region GridView

        protected void bNew_Click(object sender, EventArgs e)
        {
            if (this.fulltextEnabled)
            {
                // Both a class and a column must be chosen before the language field is checked.
                if (!this.ClassDefId.SelectedId.HasValue ||
                    !this.ColumnClassDefId.SelectedId.HasValue)
                {
                    this.InfoPanel.SetError(Resources.Messages.Admin.BadDataNewColumnFulltext);
                    return;
                }

                if (!this.Language.Validate())
                {
                    this.InfoPanel.SetError(Resources.ErrorMessages.CheckInputFields);
                    return;
                }

                try
                {
                    BL.Instance.System.AddToFullTextIndex(
                        this.ModelId.SelectedId.Value,
                        this.ClassDefId.SelectedId.Value,
                        this.ColumnClassDefId.SelectedId.Value,
                        this.Language.GetDataAsInteger());
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }

                // The column and language are reset whether or not the add succeeded; the class
                // choice is kept for the next entry.
                this.ColumnClassDefId.SelectedId = null;
                this.Language.SetData(null);
            }
        }

        protected void gvData_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
            try
            {
                // Each grid row carries two data keys: the model id first, then the column id.
                int modelId = (int)this.gvData.DataKeys[e.RowIndex].Values[0];
                int columnClassDefId = (int)this.gvData.DataKeys[e.RowIndex].Values[1];
                BL.Instance.System.DeleteColumnFromFulltextIndex(modelId, columnClassDefId);
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #endregion
    }
}
