/*
 * Edits, for one class named by the Id query parameter, which of its own columns act as multiple
 * columns, and for each row of the type class whether each such column shows and under what name.
 * Page_Load loads the class and checks model rights, then fills the type lists and the column grid
 * on the first load only. The settings table is rebuilt from the columns in use on every request.
 * Grid commands and the delete button change what is stored, then rebind the grid and table
 * through RefreshAll. Save turns the table into one MultiColumn per column in use for the chosen
 * type row.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// Settings of the multiple columns of a class (Id parameter): which of its columns are used
    /// as multiple columns, and for each row of the type class (the class that the class's
    /// MultiColumnColumnClassDefId links to) whether each such column shows and under which name.
    /// Works through MultiColumnBL.
    /// </summary>
    public class MultiColumnDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected ToolbarButton delContent;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected Localize Localize1;
        protected HtmlAnchor dnMultiColumnDetail;
        protected TitleItem TitleItem2;
        protected GridViewFce gvColumns;
        protected Localize locInfo;
        protected GroupItem GroupItem2;
        protected TitleItem ttype;
        protected DropDownItem DataRowId;
        protected Panel mcCol;
        protected TitleItem TitleItem1;
        protected DropDownItem copyType;
        protected ImageButton copyValues;
        protected TrItem trCopy;
        protected GroupItem giSettings;

        /// <summary>
        /// Command name the grid's toggle must raise; gvColumns_RowCommand ignores any other
        /// command.
        /// </summary>
        private const string CommandSelected = "Selected";
        /// <summary>
        /// With the column id these prefixes form the control IDs that BuildSettings gives and that
        /// LoadSettings and saveButton_Click look up; column 12, for example, gets mcVisible_12 and
        /// mcName_12.
        /// </summary>
        private const string VisiblePrefix = "mcVisible_";
        private const string NamePrefix = "mcName_";

        /// <summary>
        /// Loaded again on every request in Page_Load; every handler and OnPreRender read it.
        /// </summary>
        private ClassDef classDef;

        /// <summary>
        /// One row of the column grid: a column of the class and whether it is a multiple column.
        /// </summary>
        [Serializable]
        private sealed class ColumnRow
        {
            public int Id { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Mirrors IsUseColumn for the column at bind time.
            /// </summary>
            public bool Selected { get; set; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            classDef = BL.Instance.ClassDef.GetById(Request.QueryString.GetInt("Id"));
            // A missing or unknown Id ends the request on the default page before any control is
            // touched.
            if (classDef == null)
            {
                RedirectToNotFoundPage();
                return;
            }
            // Ends the request on the access denied page unless the user is an administrator or
            // may administer the class's model.
            CheckModel(classDef.ModelId);

            // The type lists and the grid are filled only on the first load; on postbacks they
            // come back with the page's state.
            if (!IsPostBack)
            {
                FillTypeRows();
                BindColumns();
            }

            // The settings controls are built on every request, so their posted values come back.
            BuildSettings();
            // This must follow BuildSettings, because LoadSettings finds the controls by ID and
            // casts them. It is skipped on postbacks so the user's typed edits are not
            // overwritten.
            if (!IsPostBack)
            {
                LoadSettings(DataRowId.SelectedId);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (classDef == null)
            {
                return;
            }

            // Both the back link and the save button's return go to the class detail.
            string detailUrl = "ClassDefDetail.aspx?Id=" + classDef.Id;
            backToListButton.NavigateUrl = detailUrl;
            saveButton.NavigateBackUrl = detailUrl;

            dnModel.Model = BL.Instance.Model.GetById(classDef.ModelId);
            dnClassDef.ClassDef = classDef;
            dnMultiColumnDetail.HRef = Request.RawUrl;

            // Without a chosen type row there is nothing to edit or copy into, so the settings,
            // the copy line and the save button are hidden; saveButton_Click also returns early
            // then.
            bool hasType = DataRowId.SelectedId.HasValue;
            mcCol.Visible = hasType;
            trCopy.Visible = hasType;
            saveButton.Visible = hasType;
        }

        #region Columns in use

        protected void gvColumns_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == CommandSelected)
            {
                try
                {
                    // The command argument is the row index as text; it picks that row's data key,
                    // read as the column id.
                    int index = int.Parse((string)e.CommandArgument);
                    int columnId = (int)gvColumns.DataKeys[index].Value;
                    // An ApplicationException from the business layer is shown in the info panel
                    // rather than ending the page.
                    BL.Instance.MultiColumn.ChangeUse(columnId, classDef);
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }

                // This runs even after an error, so the grid and table show what is stored now; a
                // column that became used or unused gains or loses its settings line.
                RefreshAll();
            }
        }

        protected void delContent_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors are shown in the panel, and the page refreshes either way.
                BL.Instance.MultiColumn.DeleteAll(null, classDef.Id);
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }

            RefreshAll();
        }

        /// <summary>
        /// Order matters: the grid and table both follow the stored use, and LoadSettings needs the
        /// controls that BuildSettings has just made.
        /// </summary>
        private void RefreshAll()
        {
            BindColumns();
            BuildSettings();
            LoadSettings(DataRowId.SelectedId);
        }

        private void BindColumns()
        {
            // Fetched once so every column is checked against the same list; a null list marks
            // every column unused.
            MultiColumnList multiColumns = BL.Instance.MultiColumn.GetAll(null);
            List<ColumnRow> rows = new List<ColumnRow>();
            foreach (ColumnClassDef column in GetClassColumns())
            {
                ColumnRow row = new ColumnRow();
                row.Id = column.Id;
                row.Name = column.Name;
                row.Selected = multiColumns != null && multiColumns.IsUseColumn(column.Id);
                rows.Add(row);
            }

            gvColumns.DataSource = rows;
            gvColumns.DataBind();
        }

        /// <summary>
        /// The own columns of the class, without the system columns and the type column itself.
        /// </summary>
        private List<ColumnClassDef> GetClassColumns()
        {
            List<ColumnClassDef> result = new List<ColumnClassDef>();
            ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id);
            for (int i = 0; i < columns.Count; i++)
            {
                ColumnClassDef column = columns[i];
                // The type column decides which settings apply, so it is not offered itself. With
                // type column 7, columns 5, 7 and 9 give 5 and 9 when neither is a system column.
                if (!column.IsSystemColumn && column.Id != classDef.MultiColumnColumnClassDefId)
                {
                    result.Add(column);
                }
            }
            return result;
        }

        private List<ColumnClassDef> GetUsedColumns()
        {
            // Uses the same filter as BindColumns, so the grid's checked rows and the settings
            // lines list the same columns.
            MultiColumnList multiColumns = BL.Instance.MultiColumn.GetAll(null);
            List<ColumnClassDef> result = new List<ColumnClassDef>();
            foreach (ColumnClassDef column in GetClassColumns())
            {
                if (multiColumns != null && multiColumns.IsUseColumn(column.Id))
                {
                    result.Add(column);
                }
            }
            return result;
        }

        #endregion

        #region Settings per type row

        /// <summary>
        /// Fills both type lists with the rows of the class that the type column links to.
        /// </summary>
        private void FillTypeRows()
        {
            // Stays null when the class has no type column or that column links to no class; both
            // lists then get null.
            DataRowList rows = null;
            if (classDef.MultiColumnColumnClassDefId.HasValue)
            {
                ColumnClassDef typeColumn = BL.Instance.ColumnClassDef.GetById(classDef.MultiColumnColumnClassDefId.Value);
                if (typeColumn != null && typeColumn.ClassLinkForeingClassDefId.HasValue)
                {
                    DataRowFilter filter = new DataRowFilter();
                    filter.ParentId = typeColumn.ClassLinkForeingClassDefId.Value;
                    // Only active rows are offered as types.
                    filter.Filter_OnlyActive = true;
                    rows = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);
                }
            }

            // The copy list holds the same rows, so the settings of one type can be copied into
            // another.
            DataRowId.FillItems(rows);
            copyType.FillItems(rows);
        }

        /// <summary>
        /// One line per column in use: a check box (the column shows for the type) and its name.
        /// </summary>
        private void BuildSettings()
        {
            // Clearing first lets RefreshAll rebuild the table after the used columns change
            // without leaving duplicate IDs.
            mcCol.Controls.Clear();
            System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
            mcCol.Controls.Add(table);

            foreach (ColumnClassDef column in GetUsedColumns())
            {
                TableRow tr = new TableRow();
                table.Rows.Add(tr);

                TableCell cellVisible = new TableCell();
                CheckBox visible = new CheckBox();
                // The IDs depend only on the column id and stay the same across requests, so
                // posted values map back to the same controls.
                visible.ID = VisiblePrefix + column.Id;
                visible.Text = column.Name;
                cellVisible.Controls.Add(visible);
                tr.Cells.Add(cellVisible);

                TableCell cellName = new TableCell();
                LocalizeTextItem name = new LocalizeTextItem();
                name.ID = NamePrefix + column.Id;
                // Input is limited to 100 characters.
                name.MaxLength = 100;
                cellName.Controls.Add(name);
                tr.Cells.Add(cellName);
            }
        }

        /// <summary>
        /// Puts the saved settings of the given type row into the controls; a column without a
        /// setting shows, under its own name.
        /// </summary>
        private void LoadSettings(int? dataRowId)
        {
            // With no type row the list is empty, so every column falls back to the defaults
            // below.
            MultiColumnList saved = dataRowId.HasValue ? BL.Instance.MultiColumn.GetAll(null).GetByDataRowId(dataRowId.Value) : new MultiColumnList();

            foreach (ColumnClassDef column in GetUsedColumns())
            {
                CheckBox visible = (CheckBox)mcCol.FindControl(VisiblePrefix + column.Id);
                LocalizeTextItem name = (LocalizeTextItem)mcCol.FindControl(NamePrefix + column.Id);
                // Only the first saved setting of a column is used.
                MultiColumnList setting = saved.GetByColumnClassDefId(column.Id);
                if (setting.Count > 0)
                {
                    visible.Checked = setting[0].Visible;
                    name.SetData(setting[0].Name_Loc);
                }
                else
                {
                    visible.Checked = true;
                    name.SetData(column.Name);
                }
            }
        }

        /// <summary>
        /// Switching the type row replaces unsaved edits in the table with that row's saved
        /// settings.
        /// </summary>
        protected void DataRowId_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSettings(DataRowId.SelectedId);
        }

        /// <summary>
        /// Copying only loads the other type's settings into the controls. Nothing is stored until
        /// Save writes them under the type chosen in DataRowId.
        /// </summary>
        protected void copyValues_Click(object sender, ImageClickEventArgs e)
        {
            if (copyType.SelectedId.HasValue)
            {
                LoadSettings(copyType.SelectedId);
            }
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            int? dataRowId = DataRowId.SelectedId;
            if (!dataRowId.HasValue)
            {
                return;
            }

            // Built from the controls, so every column in use gets an entry, including columns
            // left at their defaults.
            MultiColumnList list = new MultiColumnList();
            foreach (ColumnClassDef column in GetUsedColumns())
            {
                CheckBox visible = (CheckBox)mcCol.FindControl(VisiblePrefix + column.Id);
                LocalizeTextItem name = (LocalizeTextItem)mcCol.FindControl(NamePrefix + column.Id);

                MultiColumn mc = new MultiColumn();
                mc.ColumnClassDefId = column.Id;
                mc.DataRowId = dataRowId.Value;
                mc.Visible = visible.Checked;
                mc.Name_Loc = (string)name.GetData();
                list.Add(mc);
            }

            try
            {
                BL.Instance.MultiColumn.Save(list, dataRowId.Value, classDef.Id);
                // As the markup sets it, a save returns to the class detail.
                saveButton.NavigateBack();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #endregion
    }
}
