using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using System.Collections;
using System.Web.UI.HtmlControls;

namespace Com.SelveDex.Common.Controls
{
    public class GridViewFce : GridView
    {
        #region KLIENTSKY KOD
        public GridViewFce()
            : base()
        {
            this.GridLines = GridLines.None;
            this.AutoGenerateColumns = false;
            this.EmptyDataText = LocalizedStrings.GetResourceText109();
            this.EmptyDataRowStyle.CssClass = "textErrorCssClass";

            // These ViewState-backed properties throw on read when unset, so the constructor must
            // give each a value.
            this.ShowDeleteQuestionWithId = true;
            this.EnableDeleteDeletedRow = false;
            this.AddJavaScriptAskBeforeDelete = true;
            this.ShowRowCount = true;
            this.ShowRowIndex = false;
            this.DeleteColumnIndex = 0;
            this.PagerStyle.CssClass = "gridviewPagerCssClass";
            this.CssClass = "tableListCssClass";

            this.RowDataBound += new GridViewRowEventHandler(GridViewFce_RowDataBound);
            this.RowDeleted += new GridViewDeletedEventHandler(GridViewFce_RowDeleted);
            this.DataBound += new EventHandler(GridViewFce_DataBoundGetTotalRowCount);
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Defines the method that will handle the after row data bound event raised by a <see cref="GridView" /> control.
        /// </summary>
        public event AfterRowDataboundEventHandler AfterRowDatabound;

        #endregion

        #region FIELDS

        private bool _enableDeleteDeletedRow;
        private bool _enableShowSelected;
        private bool _showDeleteQuestionWithId;
        /// <summary>
        /// When true with paging, PageSize comes from the logged-in user's saved row count on each
        /// load.
        /// </summary>
        private bool _controlShowRowByPage;
        private int rowIndex;
        private HiddenField hidden;
        private string hiddenId;
        private string selectedIdsStored;
        private bool isSelectedStored;
        private List<int> selectedIds;

        private int? _lastShowId = null;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Povolení mazání deleted řádků
        /// </summary>
        public bool EnableDeleteDeletedRow
        {
            set { _enableDeleteDeletedRow = value; }
            get { return _enableDeleteDeletedRow; }
        }
        /// <summary>
        /// Povolení výběru řádků
        /// </summary>
        public bool EnableShowSelected
        {
            set { _enableShowSelected = value; }
            get { return _enableShowSelected; }
        }

        /// <summary>
        /// Otazka ve smazani obsahuje id mazaneho radku
        /// </summary>
        public bool ShowDeleteQuestionWithId
        {
            set { _showDeleteQuestionWithId = value; }
            get { return _showDeleteQuestionWithId; }
        }

        public bool ControlShowRowByPage
        {
            set { _controlShowRowByPage = value; }
            get { return _controlShowRowByPage; }
        }

        public bool ShowRowIndex
        {
            set { this.ViewState["ShowRowIndex"] = value; }
            get { return (bool)this.ViewState["ShowRowIndex"]; }
        }

        ///<summary>Int32 value indicating the ordinal position (zero-based) of a column in the Columns collection of controls that derive from the DataBoundControl class, such as the GridView control.</summary>    
        public int DeleteColumnIndex
        {
            set { this.ViewState["DeleteColumnIndex"] = value; }
            get { return (int)this.ViewState["DeleteColumnIndex"]; }
        }

        ///<summary>Int32 value indicating the ordinal position (zero-based) of a column in the Columns collection of controls that derive from the DataBoundControl class, such as the GridView control.</summary>    
        public int SelectColumnIndex
        {
            set { this.ViewState["SelectColumnIndex"] = value; }
            get { return (int)this.ViewState["SelectColumnIndex"]; }
        }

        public int? LastShowId
        {
            set { _lastShowId = value; }
            get { return _lastShowId; }
        }

        public bool ShowRowCount
        {
            set { this.ViewState["ShowRowCount"] = value; }
            get { return (bool)this.ViewState["ShowRowCount"]; }
        }

        /// <summary>
        /// Pokud je false, nevkladá se do mazacího tlačítka javascript dialog
        /// </summary>
        public bool AddJavaScriptAskBeforeDelete
        {
            set { this.ViewState["AddJavaScriptAskBeforeDelete"] = value; }
            get { return (bool)this.ViewState["AddJavaScriptAskBeforeDelete"]; }
        }

        /// <summary>
        /// Pokud je true, vkládá do bunìk grid ectx menu
        /// </summary>
        public bool EnableCellContextMenu
        {
            set { this.ViewState["EnableCellContextMenu"] = value; }
            get { return (bool)(this.ViewState["EnableCellContextMenu"] ?? false); }
        }

        /// <summary>
        /// Nazev Javascriptu, ktery se vola pri kliknuti pravou mysi na bunku, ktera nadeded od bunky bez menu
        /// </summary>
        public string ContextMenuJsFunction
        {
            set { this.ViewState["ContextMenuJsFunction"] = value; }
            get { return (string)(this.ViewState["ContextMenuJsFunction"] ?? ""); }
        }
        #endregion

        #region OVERRIDE METHODS

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ControlShowRowByPage && this.AllowPaging)
            {
                // A direct cast throws if the master page does not implement ISiteMaster.
                ISiteMaster siteMaster = (ISiteMaster)this.Page.Master;
                if (siteMaster != null)
                {
                    // pokud je stranka v masteru mozno menit zobrazeni
                    siteMaster.ShowShowRows();
                    this.PageSize = BusinessLayerRegistry.Instance.PersonSetting.GetShowRows(AppObject.LoginUserId);
                }
            }
        }

        public void ClearSelected()
        {
            if (hidden != null) hidden.Value = String.Empty;
        }

        /// <summary>
        /// Create the control hierarchy used to render the data-bound control using the specified data source.
        /// </summary>
        /// <param name="dataSource">An <see cref="IEnumerable" /> that represents the data source.</param>
        /// <param name="dataBinding">true to indicate the control hierarchy is created in the context of the data-binding process; otherwise, false.</param>
        /// <returns>The number of records retrieved from the data source and used to create the contents of the control.</returns>        
        protected override int CreateChildControls(IEnumerable dataSource, bool dataBinding)
        {
            // The hidden field from the previous binding still holds the client's selection; it is
            // read before the base call rebuilds the rows.
            if (hidden != null && !String.IsNullOrEmpty(hidden.Value))
            {
                if (EnableShowSelected)
                {
                    selectedIdsStored = hidden.Value;
                    isSelectedStored = !String.IsNullOrEmpty(selectedIdsStored);

                    if (isSelectedStored)
                        selectedIds = Utils.ConvertToList(selectedIdsStored, ';');
                }
                else
                    hidden.Value = string.Empty;
            }

            var ret = base.CreateChildControls(dataSource, dataBinding);

            // hidden pole pro selected rows, musi být až zde
            hidden = new HiddenField();
            hidden.ID = hiddenId;
            // Static client id keeps the id equal to hiddenId so the row scripts and jQuery can
            // find it.
            hidden.ClientIDMode = ClientIDMode.Static;
            Controls.Add(hidden);

            return ret;
        }

        protected override void CreateChildControls()
        {
            // The id must be set before base building, which uses it for the hidden field.
            hiddenId = this.ClientID + "hidden_selectedCheckboxes";
            base.CreateChildControls();

        }

        #endregion

        #region EVENTS HANDLER METHODS

        protected void GridViewFce_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            if (e.Exception != null)
            {
                e.ExceptionHandled = true;
                ParentPageInfoPanel().SetError(e.Exception);
            }
        }

        /// <summary>
        ///     Handles the RowDataBoundEvent of the BulletedList control.
        ///     Adds additional client event handling to display image
        ///     that will change depending if the user mouses over the item or not.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewFce_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if ((e.Row.RowType == DataControlRowType.DataRow) && !this.DesignMode)
            {
                EntityBase dr = (EntityBase)e.Row.DataItem;

                // ziskavam context menu
                e.Row.Attributes.Add("onmouseover", "this.className='highlight';");
                // The row id and hidden field id are passed so the client script can record the
                // selection.
                e.Row.Attributes.Add("onContextMenu", "GridCell_RightClick(\"" + dr.Id + "\",\"" + this.hiddenId + "\");");

                e.Row.Attributes.Add("onmouseout", "this.className='normal';");

                // donacitani radku, ktery byl vybran
                if (this.isSelectedStored && selectedIds.Contains(dr.Id))
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#FFFF99");
                    // The attribute marks a selected row for the client script.
                    e.Row.Attributes.Add("chk", "true");  // pro jQuery, to si nejde zjistit samo
                }

                // cislo radku
                if (ShowRowIndex)
                {
                    // Header binding resets rowIndex to zero, so numbering starts from the page
                    // offset; with page 2 and size 20 the first row shows "41.".
                    if (rowIndex == 0)
                        rowIndex = this.PageIndex * this.PageSize;

                    rowIndex++;
                    e.Row.Cells[0].Text = rowIndex.ToString() + ".";
                }

                // jak ma byt zobrazen sloupec s delete (999 znamena posledni sloupec)
                if (DeleteColumnIndex == 999)
                    DeleteColumnIndex = this.Columns.Count - 1;

                // vyznaceni smazanych
                if (dr.IsDeleted)
                    e.Row.CssClass = "deletedRowCssClass";

                // pokud neni povoleno mazat deleted row, tak ho nebude moci vymazat
                if (DeleteColumnIndex > 0)
                {
                    if (!EnableDeleteDeletedRow && dr.IsDeleted)
                        e.Row.Cells[DeleteColumnIndex].Controls[0].Visible = false;
                    else if (AddJavaScriptAskBeforeDelete)
                    {
                        ImageButton imButton = (ImageButton)e.Row.Cells[DeleteColumnIndex].Controls[0];
                        imButton.OnClientClick = ShowDeleteQuestionWithId ?
                            "return confirm('" + Constants.DeleteRecordNumber + " " + dr.Id + ".');" :
                            "return confirm('" + Constants.DeleteRecord + "');";
                    }
                }

                // tato metoda se pouziva, pokud se untreeview zobrazi maly treeik a v tomto treeiku se vybere gridview,
                // takze v gridview, se zobrazi prvni zaznam podle kriterii z treeiku. Zastanou to odted patrici zaznam
                // obhjvi se a chce zpet rozklikavat treeik ve starem gridviewu, ale nema tam vrasteny parametr s id.
                // todle ho prida.
                if (LastShowId != null)
                    if (dr.Id == LastShowId.Value)
                        e.Row.Style[HtmlTextWriterStyle.BackgroundColor] = "yellow";
            }
            else if ((e.Row.RowType == DataControlRowType.Header))
            {
                // Reset here so row numbering restarts on every binding.
                this.rowIndex = 0;
            }
            else if (e.Row.RowType == DataControlRowType.Footer)
            {
                // Raised once per binding after all data rows, and only when the grid has a footer
                // row.
                if (this.AfterRowDatabound != null)
                    AfterRowDatabound(this, EventArgs.Empty);
            }
        }

        private InfoPanel ParentPageInfoPanel()
        {
            return ((ISiteMaster)this.Page.Master).InfoPanel;
        }

        #endregion

        #region HELP METHODS

        public string SelectedIds
        {
            get
            {
                // Ensures the hidden field exists before reading it.
                EnsureChildControls();
                return hidden.Value;
            }
        }

        #endregion

        #region VYKRESLOVANI

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // "NULL" is the value the refresh link writes to drop the selection, so it is not
            // restored.
            if (!String.IsNullOrEmpty(selectedIdsStored) && selectedIdsStored != "NULL")
            {
                // uz v metode CreateChildControls se ziskavali radky. Ale hidden se nasazuje az pozdeji, takze je treba znovu dat do neho data
                // musi se dat az sem, protoze pokud je data nejaka binding akce, tak prepisuje hidden.
                this.hidden.Value = selectedIdsStored;

                // musi byt nejake js, ktere zajisti, ze se oznaci radky po postbacku
                this.Page.ClientScript.RegisterStartupScript(typeof(GridViewFce), "OChange_Registration", "RestoreCheckedFromHidden_OnBindingCreatedGridView(\"" + HttpUtility.JavaScriptStringEncode(selectedIdsStored) + "\",'async_\"" + this.hiddenId + "\"');", true);
            }

            if (EnableCellContextMenu)
                Page.ClientScript.RegisterStartupScript(typeof(GridViewFce), "ctxGridFunction", "menu_gridview = new ContextGrid(document.getElementById('"
                    + this.ClientID + "'),'" + ContextMenuJsFunction + "');", true);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            this.RenderShowRowCount(writer);
        }

        private void RenderShowRowCount(HtmlTextWriter writer)
        {
            if (ShowRowCount && this.Rows.Count > 0)
            {
                int totalRecords = this.TotalRowCount;
                // With page index 1 and size 20 this gives rows 21 to 40, capped at the total
                // count.
                int fromRecord = this.PageIndex * this.PageSize + 1;
                int toRecord = fromRecord + this.PageSize - 1;
                if (!this.AllowPaging)
                {
                    // Without paging the total is the number of rendered rows.
                    totalRecords = this.Rows.Count;
                    toRecord = totalRecords;
                }
                if (toRecord > totalRecords) toRecord = totalRecords;
                writer.Write(@"<div style='margin: 7px 5px 7px 7px; clear: both' >");
                writer.Write(String.Format(@"<div class='gridviewRowCountCssClass'> " + LocalizedStrings.GetResourceText121() +
                    @"<span id='changer'></span><span class='gridviewRowCountCssDataClass'> {0} - {1} " + Constants.SeparatorOf +
                    @" {2}. </span></div>", fromRecord, toRecord, totalRecords));

                if (EnableShowSelected)
                    writer.Write(@"<span onclick=""$('#" + this.hiddenId + @"').val('NULL').trigger('hiddenStateChanged');"">" +
                              @"<a class='normalLinkCssClass' style='text-decoration:underline' href = '#' >" + Constants.RefreshSelected + "</a></span>");

                writer.Write(@"</div>");
            }
        }

        public int TotalRowCount
        {
            set { this.ViewState["TotalRowCount"] = value; }
            get
            {
                object o = this.ViewState["TotalRowCount"];
                return o == null ? 0 : (int)o;
            }
        }
        #endregion

        #region DATA-BOUND EVENT HANDLER

        private void GridViewFce_DataBoundGetTotalRowCount(object sender, EventArgs e)
        {
            // The total comes from the business layer after binding, not from the data source
            // result.
            TotalRowCount = BusinessLayerRegistry.Instance.DataRow.GetTotalRowCount();
        }        
        #endregion
    }

    public delegate void AfterRowDataboundEventHandler(Object sender, EventArgs e);
}
