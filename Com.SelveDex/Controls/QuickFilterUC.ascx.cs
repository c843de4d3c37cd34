/*
 * Builds a quick-filter panel for a class or query and turns what the user enters into filter
 * objects. LoadFilter reads the quick-filter definitions and the class's columns. It lays them out
 * as pairs of table rows, a header row above a control row, and creates one input control per
 * column type. Each control is prefilled from an existing filter or from its default and recorded
 * in filterControls, keyed by column id. The filter and clear buttons end in DoFilter, which reads
 * the controls back through CreateContainerFilter, merges the advanced DFilter conditions and
 * raises Filtering. GetDataFilter turns the same inputs into DataFilter columns. LoadFilter sets
 * parentClass, showId and filterControls, so it must run before any of the other methods.
 */
namespace Com.SelveDex.Controls {
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Entities.Conditions;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class QuickFilterUC : UserControlBaseUC {
        /// <summary>
        /// Kept by LoadFilter so ClearFilter can rebuild the panel and CreateContainerFilter can
        /// resolve columns and stamp the parent id and type.
        /// </summary>
        private IClassDefBase parentClass;
        /// <summary>
        /// Null when the parent is not a ClassDef, for example a query; it is read only after the
        /// query check in LoadFilter has been passed.
        /// </summary>
        private ClassDef parentClassDef;
        private DatasContainerFilter currentFilter;
        /// <summary>
        /// The control of the first filter on the first row, when that filter spans one column;
        /// Page_Load focuses it.
        /// </summary>
        private Control focusControl;
        /// <summary>
        /// Remembered so that ClearFilter rebuilds with the same ID-column setting.
        /// </summary>
        private bool showId;
        protected Panel pqf;
        protected Com.SelveDex.Common.Controls.Table tFilter;
        protected HtmlTableRow trBut;
        protected HtmlTableCell tdBut;
        protected DataFilterItem DFilter;
        protected Button filter;
        protected Button clear;
        /// <summary>
        /// Maps a column id to the input control created for it, plus key -1 for the archive-id
        /// text box; it is rebuilt on every LoadFilter.
        /// </summary>
        private Hashtable filterControls = new Hashtable();

        /// <summary>
        /// Raised only by DoFilter, and only when DFilter validates.
        /// </summary>
        public event FilteringEventHandler Filtering;

        /// <summary>
        /// Gives other code in the assembly access to the advanced filter item that DoFilter and
        /// GetDataFilter read.
        /// </summary>
        internal DataFilterItem GetDataFilterItem() {
            return this.DFilter;
        }

        /// <summary>
        /// Focuses the control chosen by LoadFilter on the first request only; if no control was
        /// chosen, nothing is focused.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            if (!this.IsPostBack && (this.focusControl != null)) {
                this.focusControl.Focus();
            }
        }

        /// <summary>
        /// Appends a data cell that holds the control; a null span or a span of 1 or less keeps the
        /// default single column.
        /// </summary>
        private void AddCell(TableRow row, Control control, int? colSpan) {
            TableCell cell = new TableCell {
                CssClass = af.arn(-232235549)
            };
            cell.Controls.Add(control);
            if (colSpan.HasValue && (colSpan.Value > 1)) {
                cell.ColumnSpan = colSpan.Value;
            }
            row.Controls.Add(cell);
        }

        /// <summary>
        /// Header counterpart of AddCell, with the same span rule, so header and control cells stay
        /// aligned column for column.
        /// </summary>
        private void AddHeaderCell(TableRow row, string text, int? colSpan) {
            TableHeaderCell cell = new TableHeaderCell {
                CssClass = af.arn(-232235549),
                Text = text
            };
            if (colSpan.HasValue && (colSpan.Value > 1)) {
                cell.ColumnSpan = colSpan.Value;
            }
            row.Controls.Add(cell);
        }

        /// <summary>
        /// Rebuilds the whole table on each call. It returns true when at least one quick-filter
        /// input was laid out or the given filter already carries advanced filter columns. When
        /// nothing is visible it returns false without building anything.
        /// </summary>
        internal bool LoadFilter(IClassDefBase classDefBase, DatasContainerFilter containerFilter, bool showId) {
            bool hasFilter = false;
            int maxColumns = 0;
            this.parentClass = classDefBase;
            this.parentClassDef = classDefBase as ClassDef;
            this.currentFilter = containerFilter;
            this.showId = showId;
            // Removes every row except the button row; the rows added later are inserted at fixed
            // indexes above it.
            this.ClearTable();
            QuickFilterList allByClassDefId = BL.Instance.QuickFilter.GetAllByClassDefId(classDefBase.Id, true);
            ColumnClassDefList filterColumns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDefBase).GetByShowInFilter();
            bool hasRowFilter = (containerFilter != null) && (containerFilter.DataRowFilter != null);
            bool hasQuickFilters = (allByClassDefId != null) && (allByClassDefId.Count > 0);
            // The panel shows if there are quick filters, the ID is requested, or any column is
            // marked to show in filter. Otherwise the control is hidden and the rest is skipped.
            bool visible = hasQuickFilters || showId || (filterColumns.Count > 0);
            this.Visible = visible;
            if (visible) {
                // The columns marked show-in-filter, minus the ones DeleteSystemColumnFromParent
                // removes and sorted by name, become the column choices of the advanced filter
                // item.
                filterColumns.DeleteSystemColumnFromParent(new int?(classDefBase.Id));
                filterColumns.SortByName();
                this.DFilter.Columns = filterColumns;
                ColumnClassDef idColumn = null;
                this.filterControls.Clear();
                // Quick filters are resolved against the full hierarchy column list, because their
                // columns need not be marked show-in-filter.
                ColumnClassDefList allColumns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDefBase);
                // When the ID is requested, a visible quick filter on the ID column is made sure
                // to exist. A missing list is replaced by an empty one so the insert below works.
                if (showId) {
                    if (!hasQuickFilters) {
                        allByClassDefId = new QuickFilterList();
                    }
                    idColumn = allColumns.GetColumnByCode(classDefBase.Id, af.arn(-232232572));
                    bool found = false;
                    for (int i = 0; i < allByClassDefId.Count; i++) {
                        if (allByClassDefId[i].ColumnClassDefId == idColumn.Id) {
                            found = true;
                            break;
                        }
                    }
                    // The new ID filter goes in at index 0 so it is laid out first on the first
                    // row, which the archive-box logic below relies on.
                    if (!found) {
                        QuickFilter idFilter = new QuickFilter {
                            ColumnClassDefId = idColumn.Id,
                            ClassDefId = classDefBase.Id,
                            Show = true
                        };
                        allByClassDefId.Insert(0, idFilter);
                    }
                }
                // Layout state. rowIndex is the table index of the current header row and moves by
                // 2 per header/control pair. columnPosition is the last column used in the current
                // row, counting from 1. maxColumns is the width reached by the first row.
                int rowIndex = 0;
                int columnPosition = 1;
                int? idColumnPosition = null;
                TableRow headerRow = null;
                TableRow controlRow = null;
                QuickFilter previousFilter = null;
                for (int k = 0; k < allByClassDefId.Count; k++) {
                    QuickFilter quickFilter = allByClassDefId[k];
                    // Hidden filters are skipped entirely and never become previousFilter.
                    if (!quickFilter.Show) {
                        continue;
                    }
                    ColumnClassDef column = allColumns.GetById(quickFilter.ColumnClassDefId);
                    // Skips every filter when the parent is a query (it has no class to read the
                    // delete type from), and skips two specific system columns unless the class
                    // deletes logically.
                    if ((classDefBase.EntityType == ClassDefEntityType.Query) || ((this.parentClassDef.DeleteType != (int)ClassDefDeleteType.LogicalDelete) && ((string.Compare(column.DBColumnName, af.arn(-232226882)) == 0) || (string.Compare(column.DBColumnName, af.arn(-232226936)) == 0)))) {
                        continue;
                    }
                    // A value is taken from the existing row filter only when there is one;
                    // otherwise the quick filter's defaults are used below.
                    object value = null;
                    if (hasRowFilter) {
                        value = containerFilter.DataRowFilter.GetColumnData(column.Id);
                    }
                    // On later rows, a span wider than the first row is forced to 1. For example,
                    // with maxColumns 3 a ColSpan of 5 becomes 1. This changes the QuickFilter
                    // object itself.
                    if ((rowIndex > 0) && ((quickFilter.ColSpan.HasValue ? quickFilter.ColSpan.Value : 1) > maxColumns)) {
                        quickFilter.ColSpan = 1;
                    }
                    int span = quickFilter.ColSpan.HasValue ? quickFilter.ColSpan.Value : 1;
                    // On later rows, empty cells are padded in when the previous filter asked for
                    // a new row while the row is partly filled (1 < columnPosition < maxColumns),
                    // or when columnPosition + span - 1 exceeds maxColumns.
                    if ((rowIndex > 0) && !(((previousFilter == null) || !previousFilter.NewRow || (columnPosition == 1) || (columnPosition >= maxColumns)) && ((columnPosition + span - 1) <= maxColumns))) {
                        // Adds maxColumns - columnPosition + 1 empty pairs and moves
                        // columnPosition past them. For example, maxColumns 4 and columnPosition 2
                        // give three empty pairs and columnPosition 5, which forces a new row
                        // below.
                        for (int i = 0; i <= (maxColumns - columnPosition); columnPosition++, i++) {
                            this.AddHeaderCell(headerRow, af.arn(-232232155), null);
                            this.AddCell(controlRow, new LiteralControl(af.arn(-232232155)), null);
                        }
                    }
                    // A new row pair starts for the first filter, after a filter marked NewRow, or
                    // when a later row is full. The first row keeps growing until a NewRow, and
                    // that is what fixes maxColumns.
                    if ((headerRow == null) || ((previousFilter != null) && previousFilter.NewRow) || ((columnPosition >= maxColumns) && (rowIndex > 0))) {
                        if (headerRow != null) {
                            rowIndex += 2;
                        }
                        headerRow = new TableRow();
                        controlRow = new TableRow();
                        // Both rows are inserted at the same index. The header row goes in second,
                        // so it ends up above its control row, and both stay above the button row.
                        this.tFilter.Controls.AddAt(rowIndex, controlRow);
                        this.tFilter.Controls.AddAt(rowIndex, headerRow);
                        columnPosition = span;
                    }
                    else {
                        columnPosition += span;
                    }
                    // While on the first row, maxColumns follows columnPosition, so it ends as the
                    // total span of that row.
                    if (rowIndex == 0) {
                        maxColumns = columnPosition;
                    }
                    // Uses the quick filter's title, or the column name when the title is null or
                    // empty.
                    this.AddHeaderCell(headerRow, string.IsNullOrEmpty(quickFilter.Title) ? column.Name : quickFilter.Title, quickFilter.ColSpan);
                    // All text and number types get a plain text box; CreateContainerFilter parses
                    // the text back according to the column type.
                    if ((column.ColumnType == ColumnType.SmallText) || (column.ColumnType == ColumnType.MiddleText) || (column.ColumnType == ColumnType.LongText) || (column.ColumnType == ColumnType.Integer) || (column.ColumnType == ColumnType.Double) || (column.ColumnType == ColumnType.Guid)) {
                        TextBox box = new TextBox {
                            ID = af.arn(-232235758) + column.Id
                        };
                        box.Width = Unit.Percentage(98.0);
                        this.AddCell(controlRow, box, quickFilter.ColSpan);
                        // When a row filter exists, a default is never applied, even if that
                        // filter has no value for this column; the box is then left empty.
                        if (hasRowFilter) {
                            if (value != null) {
                                box.Text = value.ToString();
                            }
                        }
                        else {
                            box.Text = quickFilter.DefaultValueString;
                        }
                        this.filterControls[column.Id] = box;
                    }
                    else if (column.ColumnType == ColumnType.Boolean) {
                        YesNoDropDownItem yesNoItem = new YesNoDropDownItem();
                        yesNoItem.ID = af.arn(-232235758) + column.Id;
                        this.AddCell(controlRow, yesNoItem, quickFilter.ColSpan);
                        if (hasRowFilter && (value != null)) {
                            // The stored value is cast directly, so a boolean column's filter
                            // value must be a bool; the color and date branches likewise cast to
                            // int and DateTime.
                            yesNoItem.SetData((bool) value);
                        }
                        this.filterControls[column.Id] = yesNoItem;
                    }
                    else if (column.ColumnType == ColumnType.Color) {
                        ColorItem colorItem = new ColorItem();
                        colorItem.ID = af.arn(-232235758) + column.Id;
                        colorItem.ShowHexa = column.ColorShowHexa;
                        colorItem.ShowRGB = column.ColorShowRGB;
                        this.AddCell(controlRow, colorItem, quickFilter.ColSpan);
                        if (hasRowFilter && (value != null)) {
                            colorItem.SetData((int) value);
                        }
                        this.filterControls[column.Id] = colorItem;
                    }
                    else if (column.ColumnType == ColumnType.DateTime) {
                        DateTimeItem dateItem = new DateTimeItem();
                        dateItem.ID = af.arn(-232235758) + column.Id;
                        dateItem.DateTimeType = (DateTimeType)column.DateTimeType;
                        this.AddCell(controlRow, dateItem, quickFilter.ColSpan);
                        if (hasRowFilter) {
                            if (value != null) {
                                dateItem.SetData((DateTime) value);
                            }
                        }
                        else if (!string.IsNullOrEmpty(quickFilter.DefaultValueString)) {
                            // A default date is parsed with a fixed format string and no culture
                            // provider, so the current culture applies.
                            dateItem.SetData(DateTime.ParseExact(quickFilter.DefaultValueString, af.arn(-232228317), null));
                        }
                        this.filterControls[column.Id] = dateItem;
                    }
                    else if (column.ColumnType == ColumnType.ClassLink) {
                        // ClassLinkIsPerson is read with .Value, so a class link column must have
                        // it set.
                        if (column.ClassLinkIsPerson.Value) {
                            // A person link gets a single-select user picker; the stored id or the
                            // default id is turned into a PersonInfo through Person.GetById.
                            UserItem userItem = new UserItem();
                            userItem.MultiSelect = false;
                            userItem.ID = af.arn(-232235758) + column.Id;
                            userItem.Width = Unit.Percentage(100.0);
                            this.AddCell(controlRow, userItem, quickFilter.ColSpan);
                            if (hasRowFilter) {
                                if (value != null) {
                                    userItem.SetData(PersonInfo.Create(BL.Instance.Person.GetById(new int?((int) value))));
                                }
                            }
                            else if (quickFilter.DefaultValueInteger.HasValue) {
                                userItem.SetData(PersonInfo.Create(BL.Instance.Person.GetById(new int?(quickFilter.DefaultValueInteger.Value))));
                            }
                            this.filterControls[column.Id] = userItem;
                        }
                        else {
                            // The list source for the drop-down branch holds only active rows of
                            // the foreign class and loads no columns except the sort column, when
                            // one is set.
                            DataRowFilter linkFilter = ClassLinkDropDownItem.CreateFilter(column.ClassLinkForeingClassDefId.Value, column.ClassLinkSortColumnClassDefId, column.ClassLinkSortAscending);
                            linkFilter.PropertiesLoad = new DataRowPropertiesLoad {
                                Audit = false,
                                ParentShortDescription = false,
                                ColumnIds = new List<int>()
                            };
                            linkFilter.Filter_OnlyActive = true;
                            if (column.ClassLinkSortColumnClassDefId.HasValue) {
                                linkFilter.PropertiesLoad.ColumnIds.Add(column.ClassLinkSortColumnClassDefId.Value);
                            }
                            // GetClassLinkUserSelectFormByType picks a single-row select item
                            // instead of a drop-down list.
                            if (column.GetClassLinkUserSelectFormByType()) {
                                ClassLinkSelectItem selectItem = new ClassLinkSelectItem();
                                selectItem.ID = af.arn(-232235758) + column.Id;
                                selectItem.MultiSelect = false;
                                selectItem.Rows = 1;
                                selectItem.SetLinkColumnClassDefId(column.Id);
                                this.AddCell(controlRow, selectItem, quickFilter.ColSpan);
                                this.filterControls[column.Id] = selectItem;
                                int? selectedId = null;
                                if (hasRowFilter) {
                                    if (value != null) {
                                        selectedId = new int?((int) value);
                                    }
                                }
                                else if (quickFilter.DefaultValueInteger.HasValue) {
                                    selectedId = quickFilter.DefaultValueInteger;
                                }
                                // The selected id is resolved to one foreign row so its
                                // ShortDescription can be shown. Any exception is swallowed and
                                // leaves the control empty, so the panel still renders.
                                if (selectedId.HasValue) {
                                    try {
                                        DataRowFilter rowFilter = new DataRowFilter {
                                            ParentId = column.ClassLinkForeingClassDefId.Value,
                                            Id = selectedId,
                                            ParentColumnType = ClassDefEntityType.ClassDef,
                                            PropertiesLoad = new DataRowPropertiesLoad {
                                                Audit = false,
                                                ParentShortDescription = false,
                                                ColumnIds = new List<int>()
                                            }
                                        };
                                        rowFilter.Filter_LoadSubEntity = false;
                                        DataRowList byFilter = (DataRowList) BL.Instance.DataRow.GetByFilter(rowFilter);
                                        if ((byFilter != null) && (byFilter.Count > 0)) {
                                            EntityInfo info = new EntityInfo {
                                                Id = byFilter[0].Id,
                                                DisplayName = byFilter[0].ShortDescription
                                            };
                                            selectItem.SetData(info);
                                        }
                                    }
                                    catch {
                                    }
                                }
                            }
                            else {
                                // A null row is added so the user can leave the link unselected,
                                // which CreateContainerFilter reads back as a null id.
                                DropDownItem dropDown = new DropDownItem {
                                    DataTextField = af.arn(-232235772),
                                    DataValueField = af.arn(-232232572),
                                    Width = Unit.Percentage(98.0),
                                    AddNullRow = true,
                                    RemoveDeletedItems = false
                                };
                                dropDown.FillItems(BL.Instance.DataRow.GetByFilter(linkFilter));
                                dropDown.ID = af.arn(-232235758) + column.Id;
                                this.AddCell(controlRow, dropDown, quickFilter.ColSpan);
                                this.filterControls[column.Id] = dropDown;
                                // Any exception while preselecting is swallowed, so an id missing
                                // from the list only leaves the drop-down at its initial
                                // selection.
                                try {
                                    if (hasRowFilter) {
                                        if (value != null) {
                                            dropDown.SelectedValue = ((int) value).ToString();
                                        }
                                    }
                                    else if (quickFilter.DefaultValueInteger.HasValue) {
                                        dropDown.SelectedValue = quickFilter.DefaultValueInteger.Value.ToString();
                                    }
                                }
                                catch {
                                }
                            }
                        }
                    }
                    // columnPosition is 1 only for a first filter with a span of 1, so a wider
                    // first filter leaves nothing to focus.
                    if ((rowIndex == 0) && (columnPosition == 1)) {
                        this.focusControl = (Control) this.filterControls[column.Id];
                    }
                    // On the first row, the archive-id box is placed right after the ID column
                    // under key -1, and its position is stored so later rows can keep that column
                    // free.
                    if (showId && (column.Id == idColumn.Id) && (rowIndex == 0)) {
                        TextBox archiveBox = new TextBox {
                            ID = af.arn(-232235739),
                            Width = Unit.Percentage(98.0)
                        };
                        this.filterControls[-1] = archiveBox;
                        this.AddCell(controlRow, archiveBox, null);
                        this.AddHeaderCell(headerRow, t.ki(), null);
                        idColumnPosition = columnPosition;
                        columnPosition++;
                    }
                    else if (showId && (rowIndex > 0) && (idColumnPosition == columnPosition)) {
                        this.AddCell(controlRow, new LiteralControl(af.arn(-232232155)), null);
                        this.AddHeaderCell(headerRow, af.arn(-232232155), null);
                        columnPosition++;
                    }
                    previousFilter = quickFilter;
                }
                // Pads the last later row with empty pairs up to maxColumns; the first row needs
                // none because it defines the width.
                if ((rowIndex > 0) && (columnPosition < maxColumns)) {
                    for (int i = 1; i <= (maxColumns - columnPosition); i++) {
                        this.AddHeaderCell(headerRow, af.arn(-232232155), null);
                        this.AddCell(controlRow, new LiteralControl(af.arn(-232232155)), null);
                    }
                }
                // True once anything was laid out: either a later row exists or the first row used
                // more than its starting position.
                if ((rowIndex > 0) || (columnPosition > 1)) {
                    hasFilter = true;
                }
                // The button cell spans maxColumns - 1, plus one for the archive column when the
                // ID is shown; with one quick filter or none it spans 1, or 2 with the ID. For
                // example, maxColumns 3 with the ID shown gives 3.
                this.tdBut.ColSpan = ((allByClassDefId.Count <= 1) ? 1 : (maxColumns - 1)) + (showId ? 1 : 0);
                this.DFilter.ParentData = classDefBase;
                // An existing advanced filter that has columns also counts as an active filter and
                // is loaded into DFilter. With no container filter, DFilter keeps its current
                // data.
                if (containerFilter != null) {
                    if ((containerFilter.DataFilter != null) && ((containerFilter.DataFilter.FilterColumns != null) && (containerFilter.DataFilter.FilterColumns.Count > 0))) {
                        hasFilter = true;
                    }
                    this.DFilter.SetData(containerFilter.DataFilter);
                }
            }
            return hasFilter;
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift rows that have not been checked yet.
        /// </summary>
        private void ClearTable() {
            for (int i = this.tFilter.Controls.Count - 1; i >= 0; i--) {
                if (this.tFilter.Controls[i] != this.trBut) {
                    this.tFilter.Controls.RemoveAt(i);
                }
            }
        }

        protected void filter_Click(object sender, EventArgs e) {
            this.DoFilter();
        }

        protected void clear_Click(object sender, EventArgs e) {
            this.ClearFilter();
        }

        /// <summary>
        /// First rebuilds with no filter, which applies the defaults. It then blanks every control,
        /// overriding those defaults, clears the advanced filter and filters again, so the listener
        /// gets an unrestricted filter.
        /// </summary>
        public void ClearFilter() {
            this.LoadFilter(this.parentClass, null, this.showId);
            foreach (int key in this.filterControls.Keys) {
                object c = this.filterControls[key];
                if (c is TextBox) {
                    TextBox box = (TextBox) c;
                    box.Text = string.Empty;
                }
                else if (c is CheckBox) {
                    CheckBox checkBox = (CheckBox) c;
                    checkBox.Checked = false;
                }
                else if (c is UserItem) {
                    UserItem userItem = (UserItem) c;
                    userItem.SetData(null);
                }
                else if (c is DropDownItem) {
                    DropDownItem dropDown = (DropDownItem) c;
                    dropDown.SelectedId = null;
                }
                else if (c is ClassLinkSelectItem) {
                    ClassLinkSelectItem selectItem = (ClassLinkSelectItem) c;
                    selectItem.SetData(null);
                }
                else if (c is DateTimeItem) {
                    DateTimeItem dateItem = (DateTimeItem) c;
                    dateItem.SetData(null);
                }
                else if (c is ColorItem) {
                    ColorItem colorItem = (ColorItem) c;
                    colorItem.SetData(null);
                }
            }
            this.DFilter.SetData(null);
            this.DoFilter();
        }

        /// <summary>
        /// Builds a row filter from the controls. Text that cannot be parsed for its column type is
        /// skipped without error, and the archive box's number goes to ArchiveId rather than to a
        /// column.
        /// </summary>
        private DatasContainerFilter CreateContainerFilter() {
            ColumnClassDefList columnsByHierarchy = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, this.parentClass);
            DatasContainerFilter filter = new DatasContainerFilter {
                DataRowFilter = new DataRowFilter()
            };
            // Enumerates the Hashtable keys, whose order is unspecified; each column gets its own
            // entry, so order does not matter here.
            foreach (int columnId in this.filterControls.Keys) {
                ColumnClassDef column = columnsByHierarchy.GetById(columnId);
                object c = this.filterControls[columnId];
                if (c is TextBox) {
                    TextBox box = (TextBox) c;
                    string text = box.Text;
                    if (!string.IsNullOrEmpty(text)) {
                        if (columnId == -1) {
                            int archiveId;
                            if (int.TryParse(text, out archiveId)) {
                                filter.DataRowFilter.ArchiveId = new int?(archiveId);
                            }
                        }
                        else if ((column.ColumnType == ColumnType.SmallText) || (column.ColumnType == ColumnType.MiddleText) || (column.ColumnType == ColumnType.LongText)) {
                            filter.DataRowFilter.SetColumnData(columnId, text);
                        }
                        else if (column.ColumnType == ColumnType.Integer) {
                            int number;
                            if (int.TryParse(text, out number)) {
                                filter.DataRowFilter.SetColumnData(columnId, number);
                            }
                        }
                        else if (column.ColumnType == ColumnType.Double) {
                            double doubleValue;
                            if (double.TryParse(text, out doubleValue)) {
                                filter.DataRowFilter.SetColumnData(columnId, doubleValue);
                            }
                        }
                        else {
                            Guid guid;
                            if ((column.ColumnType == ColumnType.Guid) && Guid.TryParse(text, out guid)) {
                                filter.DataRowFilter.SetColumnData(columnId, guid);
                            }
                        }
                    }
                }
                else if (c is YesNoDropDownItem) {
                    // A yes/no value is stored only when something is selected; otherwise the
                    // column stays absent.
                    YesNoDropDownItem yesNoItem = (YesNoDropDownItem) c;
                    if (yesNoItem.IsAnySelected) {
                        filter.DataRowFilter.SetColumnData(columnId, yesNoItem.GetValueNullBool().Value);
                    }
                }
                else if (c is UserItem) {
                    // The user, link and drop-down branches store an explicit null when nothing is
                    // chosen, so their column keys exist with null data; GetDataFilter skips
                    // those.
                    UserItem userItem = (UserItem) c;
                    EntityInfo data = (EntityInfo) userItem.GetData();
                    filter.DataRowFilter.SetColumnData(columnId, (data != null) ? new int?(data.Id) : null);
                }
                else if (c is ColorItem) {
                    ColorItem colorItem = (ColorItem) c;
                    // The color item's data is cast to a nullable int, so an empty color is stored
                    // as null.
                    filter.DataRowFilter.SetColumnData(columnId, (int?) colorItem.GetData());
                }
                else if (c is DropDownItem) {
                    DropDownItem dropDown = (DropDownItem) c;
                    int? selectedId = null;
                    if (dropDown.IsAnySelected) {
                        selectedId = dropDown.SelectedId;
                    }
                    filter.DataRowFilter.SetColumnData(columnId, selectedId);
                }
                else if (c is ClassLinkSelectItem) {
                    ClassLinkSelectItem selectItem = (ClassLinkSelectItem) c;
                    EntityInfo selectedRow = (EntityInfo) selectItem.GetData();
                    filter.DataRowFilter.SetColumnData(columnId, (selectedRow != null) ? new int?(selectedRow.Id) : null);
                }
                else if (c is DateTimeItem) {
                    DateTimeItem dateItem = (DateTimeItem) c;
                    DateTime? date = dateItem.Date;
                    // Dates are stored only when set, so an empty date leaves no key.
                    if (date.HasValue) {
                        filter.DataRowFilter.SetColumnData(columnId, dateItem.Date.Value);
                    }
                }
            }
            // The parent id and entity type are set last, after all column data.
            filter.DataRowFilter.ParentId = this.parentClass.Id;
            filter.DataRowFilter.ParentColumnType = this.parentClass.EntityType;
            return filter;
        }

        /// <summary>
        /// Nothing is built when no one listens to Filtering. If DFilter does not validate, no
        /// event is raised at all.
        /// </summary>
        public void DoFilter() {
            FilteringEventHandler handler = this.Filtering;
            if (handler != null) {
                DatasContainerFilter e = this.CreateContainerFilter();
                if (this.DFilter.Validate()) {
                    DataFilter dataAsFilter = this.DFilter.GetDataAsFilter();
                    if (dataAsFilter != null) {
                        // The advanced filter is converted to a condition for the parent and ANDed
                        // with any condition already on the row filter.
                        e.DataRowFilter.Condition = LogicalConditionAnd.Combine(e.DataRowFilter.Condition, BL.Instance.DataFilter.ConvertToCondition(dataAsFilter, this.parentClass), false);
                    }
                    e.DataFilter = dataAsFilter;
                    handler(this, new FilteringEventArgs(e));
                }
            }
        }

        /// <summary>
        /// Merges the advanced filter and the quick-filter inputs into one DataFilter, starting
        /// from an empty one when DFilter has none.
        /// </summary>
        internal DataFilter GetDataFilter() {
            DataFilter dataAsFilter = this.DFilter.GetDataAsFilter();
            if (dataAsFilter == null) {
                dataAsFilter = new DataFilter();
            }
            DatasContainerFilter containerFilter = this.CreateContainerFilter();
            // The archive id is not stored as column data, so it never reaches the returned
            // DataFilter.
            if (containerFilter.DataRowFilter.GetColumnKey().Count > 0) {
                // WrapFilterIfExistOr is applied to the existing filter before the quick-filter
                // columns are appended.
                BL.Instance.DataFilter.WrapFilterIfExistOr(dataAsFilter);
                foreach (int columnId in containerFilter.DataRowFilter.GetColumnKey()) {
                    object columnData = containerFilter.DataRowFilter.GetColumnData(columnId);
                    if (columnData != null) {
                        ColumnClassDef column = BL.Instance.ColumnClassDef.GetAll().GetById(columnId);
                        // Text columns match with Contains; every other type matches with Rovno
                        // (equal) on the value's string form.
                        bool isText = (column.ColumnType == ColumnType.SmallText) || ((column.ColumnType == ColumnType.MiddleText) || (column.ColumnType == ColumnType.LongText));
                        // Each value becomes a top-level column with the next free index; for
                        // example, with a highest index of 3 the next two get 4 and 5. AndOr is
                        // set to true and the value is kept as its string form.
                        DataFilterColumn filterColumn = new DataFilterColumn {
                            ParentIndex = 0,
                            Index = dataAsFilter.FilterColumns.GetMaxIndex() + 1,
                            ColumnClassDefId = new int?(columnId),
                            AndOr = true,
                            Operator = isText ? DataFilterOperatorType.Contains : DataFilterOperatorType.Rovno,
                            Data = columnData.ToString()
                        };
                        // Date and link values are then rewritten by the DataFilter conversions
                        // for their column type.
                        if (column.ColumnType == ColumnType.DateTime) {
                            BL.Instance.DataFilter.ConvertDataForDateTime(filterColumn, column);
                        }
                        else if (column.ColumnType == ColumnType.ClassLink) {
                            BL.Instance.DataFilter.ConvertDataForClassLink(filterColumn, column);
                        }
                        dataAsFilter.FilterColumns.Add(filterColumn);
                    }
                }
            }
            return dataAsFilter;
        }
    }
}
