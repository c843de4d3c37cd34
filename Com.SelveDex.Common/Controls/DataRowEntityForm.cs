/*
 * Builds and binds an ASP.NET edit form for a DataRow whose columns come from a parent ClassDef or
 * Query supplied through SetObject. RecreateControles places the visible columns into a grid of
 * rows, each with a left and a right cell. AddColumnToControl creates a title and a typed input
 * for each column, and _key_value ties every column to its input for binding, restriction and
 * rebuilding. Columns and the chosen variant value are kept in view state, so a postback rebuilds
 * the same layout before posted data is read. A changed class-link selection narrows the columns
 * that depend on it and can switch the variant layout.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Items;

#endregion

namespace Com.SelveDex.Common.Controls
{
    public class DataRowEntityForm : EntityForm
    {
        /// <summary>
        /// Starts with no archive and no parent, so nothing is built until SetObject supplies a
        /// parent. The three initial DataKeyNames are extended later with one key per sequence
        /// column, and the audit display is on by default.
        /// </summary>
        public DataRowEntityForm()
        {
            SetArchiveId(null);
            SetDataParent(null);
            DataKeyNames = new string[]
            {
                ResourceStrings3.GetString(-607864836),
                ResourceStrings3.GetString(-607854534),
                ResourceStrings3.GetString(-607854583)
            };
            IsAnyColumn = false;
            EnableShowAudit = true;
        }

        /// <summary>
        /// Raised from the parameterless RecreateControles after Columns is loaded or restored, and
        /// before sequence columns are marked and the grid is built. Handlers can therefore change
        /// Columns. It fires on the first request and again on each postback.
        /// </summary>
        public event ScriptEventEventHandler AfterLoadColumns;

        /// <summary>
        /// Maps each ColumnClassDefUserSet that received an input to that ItemBase. It feeds the
        /// value snapshots in RecreateColumns, the source lookup in RestrictColumn, the read-only
        /// refresh in BindToControl, and IsAnyColumn. A rebuild overwrites entries per column; it
        /// does not clear the map.
        /// </summary>
        private Hashtable _key_value = new Hashtable();
        /// <summary>
        /// Maps a column id, stored as an int key, to the TitleItem created for that column.
        /// </summary>
        private Hashtable _key_value_controls = new Hashtable();
        /// <summary>
        /// Holds text columns marked UseAsLink, with their title and input. They are collected
        /// while inputs are created, so that BindClientClickToTitles can wire the title clicks once
        /// row data is known.
        /// </summary>
        private List<Tuple<ColumnClassDef, TitleItem, TextItem>> columnDateTitleItemList = null;
        private AuditItem _auditItem;
        /// <summary>
        /// Every FileItem created by this form, used by LoadFileIsSelect.
        /// </summary>
        private List<FileItem> _fileItemList = new List<FileItem>();

        /// <summary>
        /// Variant entries for this parent's columns. They are loaded only when the parent has
        /// EnableMultiColumn; while this is null, the layout does no variant filtering.
        /// </summary>
        private MultiColumnList _multiColumnList;
        bool _enableShowAudit = false;

        /// <summary>
        /// Column list with per-user settings. On postback it is restored through SaveViewState and
        /// LoadViewState instead of being queried again.
        /// </summary>
        private ColumnClassDefUserSetList _columns;

        public ColumnClassDefUserSetList Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value;
            }
        }

        /// <summary>
        /// Extra controls registered through AddControl. Each layout build re-adds them after the
        /// grid, because the build clears Controls first.
        /// </summary>
        private List<Control> _additionalControls;

        /// <summary>
        /// When set, the form works on an archived copy: the list filter asks for that archive, and
        /// OnPreRender makes the form read-only.
        /// </summary>
        public int? ArchiveId { get; private set; }

        private void SetArchiveId(int? value)
        {
            this.ArchiveId = value;
        }

        /// <summary>
        /// Registro que se utilizara como padre para los DataRow de esta ventana
        /// </summary>
        public int? ParentId { get; private set; }

        private void SetParentId(int? value)
        {
            this.ParentId = value;
        }

        /// <summary>
        /// Parent ClassDef or Query whose columns the form shows. While it is null, the layout
        /// build returns at once and OnCreateEntity returns null.
        /// </summary>
        public IClassDefBase DataParent { get; private set; }

        private void SetDataParent(IClassDefBase value)
        {
            this.DataParent = value;
        }

        /// <summary>
        /// Set when the parent is a ClassDef. Variant rebuilding, audit visibility and comment
        /// handling in BindToEntity all read it.
        /// </summary>
        public ClassDef ClassDef { get; private set; }

        private void SetClassDef(ClassDef value)
        {
            this.ClassDef = value;
        }

        public Query Query { get; private set; }

        private void SetQuery(Query value)
        {
            this.Query = value;
        }

        /// <summary>
        /// Recomputed at the end of each layout build as whether _key_value holds any input.
        /// </summary>
        public bool IsAnyColumn
        {
            get;
            set;
        }

        public bool EnableShowAudit
        {
            get { return this._enableShowAudit; }
            set
            {
                this._enableShowAudit = value;
            }
        }

        /// <summary>
        /// Optional list of column ids allowed in the form, kept in view state. Null lets every
        /// column through, while an empty list lets none through.
        /// </summary>
        public List<int> EnableColumns
        {
            get
            {
                return (List<int>)this.ViewState[ResourceStrings3.GetString(-607854566)];
            }
            set
            {
                this.ViewState[ResourceStrings3.GetString(-607854566)] = value;
            }
        }

        /// <summary>
        /// Builds the layout here only on the first request. On postback the build waits for
        /// LoadViewState, which restores Columns first.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();

            if (!this.Page.IsPostBack)
                RecreateControles();
        }

        /// <summary>
        /// Reads the two-slot array written by SaveViewState: slot 0 is the base state and slot 1
        /// is Columns. The rebuild runs after both are restored, so the postback inputs exist with
        /// the same column set before posted values are loaded into them.
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            if (savedState != null)
            {
                object[] savedControlState = (object[])savedState;

                if (savedControlState[0] != null)
                    base.LoadViewState(savedControlState[0]);

                if (savedControlState[1] != null)
                    this.Columns = (ColumnClassDefUserSetList)savedControlState[1];
            }

            // Runs even when savedState is null; Columns then keeps whatever value it already had.
            RecreateControles();
        }

        /// <summary>
        /// The order must match LoadViewState: base state first, then Columns.
        /// </summary>
        protected override object SaveViewState()
        {
            object baseState = base.SaveViewState();
            return new object[] { baseState, this.Columns };
        }

        /// <summary>
        /// Per-request entry point of the layout build. It loads or keeps Columns, lets
        /// AfterLoadColumns adjust them, marks sequence columns, reports an empty column set,
        /// resolves the variant selector column, and then builds the grid.
        /// </summary>
        private void RecreateControles()
        {
            if (DataParent == null) return;

            if (!this.Page.IsPostBack)
                this.Columns = new ColumnClassDefUserSetList(BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, DataParent));

            if (AfterLoadColumns != null)
            {
                AfterLoadColumns(this, new ScriptEventEventArgs(ResourceStrings3.GetString(-607864587)));
            }

            if (Columns != null)
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    ColumnClassDefUserSet column = Columns[i];

                    // A sequence-enabled column is forced read-only. Its data key is appended on
                    // every call, one key per such column.
                    if (column.Entity.SequenceEnabled)
                    {
                        column.ReadOnly = true;
                        //Si la columna es de tipo secuencia se debe de agregar a DataKeyNames para que vengan en el request.form
                        List<string> keyNames = this.DataKeyNames == null ? new List<string>() : this.DataKeyNames.ToList();
                        keyNames.Add(ResourceStrings3.GetString(-607854482) + column.Entity.Id);
                        DataKeyNames = keyNames.ToArray();
                    }
                }
            }
            // With no columns an error is shown in InfoPanel, but the later build still runs.
            if (Columns == null || (Columns != null && Columns.Count == 0))
            {
                if (DataParent == null)
                    this.InfoPanel.SetError(LocalizedStrings.GetResourceText101());
                else
                    this.InfoPanel.SetError(LocalizedStrings.GetResourceText102());
            }

            // The variant entries are limited to the ids in Columns.OriginalColumnList, so Columns
            // must be non-null when the parent uses variants.
            if (DataParent != null && DataParent.EnableMultiColumn)
                _multiColumnList = BusinessLayerRegistry.Instance.MultiColumn.GetAll(null).GetByColumnClassDefId(Columns.OriginalColumnList.GetIds());
            
            // variantSelectorColumnId holds the id of the column whose selected value picks the
            // active variant. It stays null when the parent does not use variants.
            variantSelectorColumnId = null;

            if (DataParent.EnableMultiColumn)
                variantSelectorColumnId = ((ClassDef)DataParent).MultiColumnColumnClassDefId;

            // On a first request with no id from the URL, the grid is built now with no variant
            // value, so columns used only by variants are left out. When an id did come from the
            // URL, the build is left to BindToControl, which uses the variant value stored in the
            // row.
            if (this.IdFromUrl == null && !this.Page.IsPostBack)
                RecreateControles(variantSelectorColumnId, null);
            
            //Esto se manda por postBack
            if (this.Page.IsPostBack)
            {
                // On postback the layout is rebuilt with the variant stored in view state by the
                // previous build. Setting forceRecreateColumns stops BindToControl from building
                // it a second time.
                RecreateControles(variantSelectorColumnId, GetColumnClassDefId());
                forceRecreateColumns = true;
            }
        }

        /// <summary>
        /// A data key is a four-character prefix followed by a column id. For example, a key whose
        /// text from the fifth character onwards is 57 returns column 57 of the row. int.Parse
        /// throws if that remainder is not a number.
        /// </summary>
        protected override object GetDataKeyValue(string key, EntityBase en)
        {
            int columClassDefId = int.Parse(key.Substring(4));
            DataRow dataRow = (DataRow)en;

            return dataRow.GetColumnData(columClassDefId);
        }

        /// <summary>
        /// Uses the same key format. The column definition is loaded so that its ColumnType goes to
        /// SetColumnData along with the value.
        /// </summary>
        protected override void SetDataKeyValue(string key, EntityBase en, object data)
        {
            int columClassDefId = int.Parse(key.Substring(4));
            ColumnClassDef columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columClassDefId);
            DataRow dataRow = (DataRow)en;

            dataRow.SetColumnData(columClassDefId, columnClassDef.ColumnType, data);
        }

        /// <summary>
        /// Returns, as an int, the posted value of the field whose key ends with idKey. A missing
        /// or empty value, or a value equal to the one resource string compared here, gives null.
        /// Any other non-numeric text makes int.Parse throw.
        /// </summary>
        private int? GetColumnClassDefId(string idKey)
        {
            string value = GetValueFromForm(idKey);

            if (!string.IsNullOrEmpty(value) && value != ResourceStrings3.GetString(-607869698))
            {
                return int.Parse(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Matches keys by suffix, so naming-container prefixes on posted keys do not matter. For
        /// example, endKey "$12" against key "a$b$12" gives LastIndexOf 3, and 6 minus 3 is 3, so
        /// it matches. The index &gt; -1 test matters: a key one character shorter than endKey
        /// gives -1 on both sides. The first match in AllKeys order wins, and null is returned when
        /// nothing matches.
        /// </summary>
        private string GetValueFromForm(string endKey)
        {
            foreach (string key in this.Page.Request.Form.AllKeys)
            {
                int index = key.LastIndexOf(endKey);

                if (index == key.Length - endKey.Length && index > -1)
                    return this.Page.Request.Form[key];
            }

            return null;
        }

        /// <summary>
        /// All loads and saves of the form's entity go through the DataRow business layer.
        /// </summary>
        protected override IBL OnCreateBL()
        {
            return BusinessLayerRegistry.Instance.DataRow;
        }

        /// <summary>
        /// Returns null when there is no parent. On postback the base load is skipped and a blank
        /// DataRow is used, because the inputs carry the data. On the first request the base result
        /// is used, and a new DataRow replaces a null result. ParentId.Value throws if ParentId was
        /// not set together with DataParent.
        /// </summary>
        protected override EntityBase OnCreateEntity(CreateEntityType createEntityType)
        {
            DataRow entity = null;

            // Si no se tiene data padre se retorna un DataRow en NULL
            if (DataParent != null)
            {
                EntityBase baseEntity = null;

                if (!this.Page.IsPostBack)
                    baseEntity = base.OnCreateEntity(createEntityType);

                entity = (DataRow)baseEntity;

                if (entity == null)
                    entity = new DataRow();

                entity.ParentId = this.ParentId.Value;
                entity.ParentType = DataParent.EntityType;
            }

            return entity;
        }

        /// <summary>
        /// Builds the list filter for rows of this parent. Rows come from the archive only when
        /// ArchiveId is set, sub-entities are loaded, and org-structure limiting for ReadDetail
        /// applies only when the user's right is RoleWithOrgStructure. Both ParentId and DataParent
        /// must be set.
        /// </summary>
        protected override FilterBase OnCreateFilter()
        {
            ClassDefRoleOperation? classDefRoleOperation = ClassDefRoleOperation.ReadDetail;

            RoleRight roleRight = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(this.ParentId.Value, ClassDefRoleOperation.ReadDetail);

            // Si no se da este escenario entonces se puede tratar de consultar información confidencial
            if (roleRight != RoleRight.RoleWithOrgStructure)
                classDefRoleOperation = null;

            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = this.ParentId.Value;
            filter.ParentColumnType = DataParent.EntityType;
            filter.ArchiveId = this.ArchiveId;
            filter.Filter_Archive = this.ArchiveId.HasValue;
            filter.Filter_LoadSubEntity = true;
            filter.Filter_AplyOrgStructureForOperation = classDefRoleOperation;

            return filter;
        }

        /// <summary>
        /// Returns the id passed to SetObject; it does not read the URL again.
        /// </summary>
        public override int? GetIdFromUrl()
        {
            return this.IdFromUrl;
        }

        private int? IdFromUrl = null;

        /// <summary>
        /// Parses the query string into the values SetObject takes. The composite id is split into
        /// a parent id and a row id, and a row id of 0 becomes null, which means a new row. The
        /// parent id is tried first as a ClassDef and then as a Query. dataParent is whichever of
        /// the two exists, and null when neither exists or no parent id was given.
        /// </summary>
        public static void LoadIdFromUrl(NameValueCollection queryString, out int? archiveId, out int? parentId, out int? id, out ClassDef classDef, out Query query, out IClassDefBase dataParent)
        {
            archiveId = ExtendMethod.GetInt(queryString, ResourceStrings3.GetString(-607869122));

            string compositeId = queryString[ResourceStrings3.GetString(-607864836)];

            int? tmpParentId;
            DataRow.SplitFullId(compositeId, out tmpParentId, out id);
            parentId = tmpParentId;

            if (id.HasValue && id == 0 && id.HasValue) id = null;

            // Si el id se define el parentId contiene la clave de la clase Padre. Sea ClassDef o Query

            classDef = null;
            query = null;
            dataParent = null;

            if (parentId.HasValue)
            {
                classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(parentId);

                if (classDef == null)
                {
                    query = BusinessLayerRegistry.Instance.Query.GetById(parentId);
                    dataParent = query;
                }
                else
                {
                    dataParent = classDef;
                }
            }
        }

        public string GroupItemTitle { get; set; }

        /// <summary>
        /// Builds the grid from Columns. table[1] and table[2] hold the left and right cell of each
        /// row, keyed by the row index c; p is the current side, and 3 means past the right cell. A
        /// cell holds a column to render, 'P' for a blank cell, or 'X' for a cell covered by a
        /// neighbour's span. Rows are then emitted in order. columnClassDefId is the selected
        /// variant value; variant filtering also needs ClassDef and _multiColumnList to be set.
        /// </summary>
        private void RecreateControles(int? variantSelectorColumnId, int? columnClassDefId)
        {
            // The chosen variant is stored in view state, so the next postback rebuilds with the same
            // variant. See GetColumnClassDefId.
            SetColumnClassDefId(columnClassDefId);
            this.IsAnyColumn = false;

            if (this.Columns != null)
            {
                // Clearing removes the previous grid, audit item and additional controls; all of
                // them are added back below.
                this.Controls.Clear();

                BusinessLayerRegistry.Instance.MultiColumn.GetAll(null);

                GroupItem groupItem = new GroupItem();
                groupItem.Title = this.GroupItemTitle ?? LocalizedStrings.GetResourceText103();

                this.Controls.Add(groupItem);

                // Only indexes 1 and 2 are used; index 0 stays empty.
                Hashtable[] table = new Hashtable[3];
                table[0] = new Hashtable();
                table[1] = new Hashtable();
                table[2] = new Hashtable();

                int p = 1;
                int c = 0;

                // Mobile clients get one cell per row: each position search moves down a row, and
                // right cells are not rendered.
                bool showForMobileClient = AppObject.ShowForMobileClient;

                // Variant display names keyed by column id, which AddColumnToControl uses in place
                // of the column's title.
                Hashtable htMultiColumn = new Hashtable();

                for (int x = 0; x < this.Columns.Count; x++)
                {
                    bool visible = this.Columns[x].Visible;
                    bool hiden = this.Columns[x].HideWithBlankSpace;

                    // A column with HideWithBlankSpace stays in the layout as a blank 'P' cell, so
                    // the cells around it keep their places.
                    if (visible || (!visible && hiden == true))
                    {
                        ColumnClassDef column = this.Columns[x].Entity;

                        if (this.EnableColumns == null || this.EnableColumns.Contains(column.Id))
                        {
                            bool showItem = true;

                            if (this.ClassDef != null && _multiColumnList != null)
                            {
                                // With a variant value, a column shows when its entry for that
                                // value exists and is visible, or when no variant uses the column
                                // at all. For example, a column used only by another value's entry
                                // finds no entry here and is hidden.
                                if (columnClassDefId.HasValue)
                                {
                                    MultiColumn multiColumn = _multiColumnList.GetByColumnAndValue(column.Id, columnClassDefId);

                                    showItem = (multiColumn != null && multiColumn.Visible) || !_multiColumnList.IsUseColumn(column.Id);

                                    if (showItem && multiColumn != null && !string.IsNullOrEmpty(multiColumn.Name))
                                        htMultiColumn[column.Id] = multiColumn.Name;
                                }
                                else if (_multiColumnList.IsUseColumn(column.Id))
                                {
                                    // Without a variant value, every column that some variant uses
                                    // stays hidden until a value is chosen.
                                    showItem = false;
                                }

                            }

                            if (column.ShowInForm)
                            {
                                if (showItem)
                                {
                                    GetNextPosition(ref p, ref c, table, column);
                                    if (p == 2 && column.ShowFullRow && !showForMobileClient)
                                    {
                                        table[p][c] = 'P';
                                        p++;
                                    }

                                    GetNextPosition(ref p, ref c, table, column);
                                    char value = 'X';

                                    if (hiden)
                                    {
                                        table[p][c] = 'P';
                                        value = 'P'; // P como si el elemento es visible pero en blanco.
                                    }
                                    else
                                    {
                                        table[p][c] = this.Columns[x];
                                    }

                                    // A column spanning several rows marks the cells below it on
                                    // the same side, so later searches skip them. For example,
                                    // ControlRows 3 at the left cell of row 0 sets table[1][1] and
                                    // table[1][2] to 'X'. The next columns then go to the right
                                    // cells of rows 0, 1 and 2, and then to row 3.
                                    if (column.ControlRows > 1 && !showForMobileClient)
                                    {
                                        for (int i = 1; i <= column.ControlRows - 1; i++)
                                        {
                                            table[p][c + i] = value;

                                            // A hidden multi-row column on the left also blanks
                                            // the right cells below it.
                                            if (hiden && p < 2)
                                                table[p + 1][c + i] = value;  //Llena las 4 celdas
                                        }
                                    }

                                    if (!showForMobileClient)
                                    {
                                        // Row types FullRow and AcrossPage take both cells of the row, so the
                                        // right cell is marked as used.
                                        if (column.ShowRowType == (int)ColumnShowRowType.FullRow || column.ShowRowType == (int)ColumnShowRowType.AcrossPage)
                                        {
                                            p++;

                                            if (p <= 2)
                                                table[p][c] = value;  //Llena las 4 celdas
                                        }
                                    }

                                    // Moves to the next side. A p of 3 makes the next search start
                                    // a new row.
                                    p++;
                                }
                            }
                        }
                    }
                }

                // A last row that holds only a left cell gets a blank right cell, so the row is
                // emitted with both cells.
                if (p == 2 && !table[2].Contains(c) && !showForMobileClient)
                    table[2][c] = 'P';

                if (c > -1)
                {
                    // Each row is wrapped in an opening and a closing literal. A 'P' cell emits a
                    // blank literal, and an 'X' cell emits nothing because another column's span
                    // covers it.
                    for (int x = 0; x <= c; x++)
                    {
                        groupItem.Controls.Add(new Literal() { Text = ResourceStrings3.GetString(-607871156), EnableViewState = false });

                        if (table[1].ContainsKey(x))
                        {
                            object cell = table[1][x];

                            if (cell is char && (char)cell == 'P')
                                groupItem.Controls.Add(new Literal() { Text = ResourceStrings3.GetString(-607854471), EnableViewState = false });
                            else if (!(cell is char && (char)cell == 'X'))
                                AddColumnToControl(this.DataParent, (ColumnClassDefUserSet)cell, groupItem, htMultiColumn, variantSelectorColumnId);
                        }

                        if (!showForMobileClient)
                        {
                            if (table[2].ContainsKey(x))
                            {
                                object cell = table[2][x];

                                if (cell is char && (char)cell == 'P')
                                    groupItem.Controls.Add(new Literal() { Text = ResourceStrings3.GetString(-607854471), EnableViewState = false });
                                else if (!(cell is char && (char)cell == 'X'))
                                    AddColumnToControl(this.DataParent, (ColumnClassDefUserSet)cell, groupItem, htMultiColumn, variantSelectorColumnId);
                            }
                        }

                        groupItem.Controls.Add(new Literal() { Text = ResourceStrings3.GetString(-607871346), EnableViewState = false });
                    }
                }

                // Each build creates a new AuditItem after the grid; RefreshAudit decides at
                // PreRender whether it is visible.
                this._auditItem = new AuditItem();
                this.Controls.Add(this._auditItem);

                this._auditItem.ShowDataSource = true;

                // Clearing the change flag keeps the public RecreateColumns from rebuilding again
                // until Columns change.
                this.Columns.ClearChangeFlag();
            }

            if (_additionalControls != null)
            {
                for (int i = 0; i < _additionalControls.Count; i++)
                    this.Controls.Add(_additionalControls[i]);
            }

            this.IsAnyColumn = _key_value.Count > 0;
        }

        /// <summary>
        /// Moves (p, c) forward to the next free cell for the column. When p passes the right side,
        /// or on a mobile client, the row's right cell is set to 'P' if empty, and the search goes
        /// to the left cell of the next row. A normal column takes the first empty cell. A full-row
        /// column takes only an empty left cell, so arriving at p 2 pads that right cell and moves
        /// down.
        /// </summary>
        private void GetNextPosition(ref int p, ref int c, Hashtable[] table, ColumnClassDef column)
        {
            while (true)
            {
                if (p > 2 || AppObject.ShowForMobileClient)
                {
                    if (table[2][c] == null)
                        table[2][c] = 'P';

                    p = 1;
                    c++;
                }

                object cell = table[p].ContainsKey(c) ? table[p][c] : null;
                object rightCell = table[2].ContainsKey(c) ? table[2][c] : null;

                if (cell == null || (column.ShowFullRow == true && cell == null && rightCell == null))
                {
                    if (!column.ShowFullRow)
                        break;

                    if (column.ShowFullRow == true && p == 1 )
                        return;               
                }

                p++;
            }
        }

        /// <summary>
        /// Adds one column to groupItem as a TitleItem, a style literal, the typed input and a
        /// closing literal. The input type follows ColumnType and the column's settings. The input
        /// goes into _key_value and onto columnUS.ColumnUI; the title goes into _key_value_controls
        /// and columnUS.TitleUI. idForRestric is the variant selector column id, and that column's
        /// input posts back when it changes.
        /// </summary>
        private void AddColumnToControl(IClassDefBase dataParent, ColumnClassDefUserSet columnUS, GroupItem groupItem, Hashtable htMultiColumn, int? idForRestric)
        {
            ColumnClassDef column = columnUS.Entity;
            ItemBase item = null;
            object defaultValue = null;
            bool showForMobileClient = AppObject.ShowForMobileClient;

            // Configuración de los título del control

            TitleItem titleItem = new TitleItem();
            titleItem.Text = columnUS.Name;
            titleItem.Mandatory = column.Mandatory;
            titleItem.EnableViewState = false;
            titleItem.ID = ResourceStrings3.GetString(-607854501) + column.Id;
            titleItem.ColumnId = column.Id;

            // A variant name from htMultiColumn replaces the title unless columnUS.IsName is set.
            if (!columnUS.IsName)
            {
                if (htMultiColumn.ContainsKey(column.Id))
                {
                    titleItem.Text = (string)htMultiColumn[column.Id];
                }
            }

            // The help text ends up without double quotes, which become single quotes, and its
            // line breaks are replaced by a resource string.
            if (!string.IsNullOrEmpty(column.HelpText))
                titleItem.Help = column.HelpText.Replace(System.Environment.NewLine, ResourceStrings3.GetString(-607869456)).Replace('"', '\'');

            if (column.ControlRows > 1 && !showForMobileClient)
                titleItem.RowSpan = column.ControlRows;

            titleItem.Description = column.Description;

            // Si la columna es de tipo archivo no habilitar la posibilidad de que esta sea modificable
            titleItem.ShowCheckbox = this.Mode == EntityFormMode.MultiChange && column.ColumnType != ColumnType.File && column.EditInUpdate;

            // A commented long-text column has its multi-change checkbox turned off, even when the
            // rule above allowed it.
            if (column.ColumnType == ColumnType.LongText)
            {
                if (column.LongTextIsCommented.HasValue)
                {
                    if (column.LongTextIsCommented.Value)
                        titleItem.ShowCheckbox = false;
                }
            }

            if (column.ShowRowType == (int)ColumnShowRowType.AcrossPage && !showForMobileClient)
            {
                titleItem.ColSpan = 4;
            }

            groupItem.Controls.Add(titleItem);
            columnUS.TitleUI = titleItem;

            // Estilo del control del título
            string titleItemStyle = string.Empty;

            if (column.ShowRowType == (int)ColumnShowRowType.AcrossPage || showForMobileClient)
                titleItemStyle = ResourceStrings3.GetString(-607854509);

            int titleItemColSpan = 0;

            // A full-row title spans 3 cells for row type FullRow and 4 cells otherwise.
            if (column.ShowRowType == (int)ColumnShowRowType.FullRow)
                titleItemColSpan = 3;
            else
                titleItemColSpan = 4;

            // The column-span text is produced only for full-row columns on non-mobile clients.
            // For example, row type FullRow puts 3 between the two resource strings, and any other
            // row type puts 4.
            string titleItemColSpanText = column.ShowFullRow && !showForMobileClient ? ResourceStrings3.GetString(-607854685) + titleItemColSpan + ResourceStrings3.GetString(-607871015) : string.Empty;

            // A multi-row column gets a row span of ControlRows; any other column gets a fixed
            // resource string.
            string titleItemRowSpan = column.ControlRows > 1 && !showForMobileClient ? ResourceStrings3.GetString(-607854668) + column.ControlRows + ResourceStrings3.GetString(-607854715) : ResourceStrings3.GetString(-607863650);

            string itemStyle = string.Empty;

            if (column.ShowRowType == (int)ColumnShowRowType.AcrossPage)
                itemStyle = ResourceStrings3.GetString(-607854623);
            else if (column.ShowFullRow)
                itemStyle = ResourceStrings3.GetString(-607854697);
            else
                itemStyle = ResourceStrings3.GetString(-607854690);

            groupItem.Controls.Add(new Literal()
            {
                Text = titleItemStyle + ResourceStrings3.GetString(-607854597) + titleItemRowSpan + titleItemColSpanText + ResourceStrings3.GetString(-607854603) + itemStyle + ResourceStrings3.GetString(-607870396),
                EnableViewState = false
            });

            // Configuración de los controles respectivos

            if (column.IsSystemColumn && column.ParentColumnType == ClassDefEntityType.ClassDef && column.DBColumnName == ResourceStrings3.GetString(-607864843))
                item = new ShortDescriptionItem() { ParentId = column.ParentId };
            else
            {
                // With no TextMaxLength the bound is int.MaxValue, so Math.Min falls back to the
                // type's limit from the business layer. For example, a TextMaxLength of 30 that is
                // below that limit gives 30.
                int maxLength = column.TextMaxLength.HasValue ? column.TextMaxLength.Value : int.MaxValue;

                switch (column.ColumnType)
                {
                    case ColumnType.SmallText:
                        item = new TextItem()
                        {
                            MinLength = column.TextMinLength ?? 0,
                            MaxLength = Math.Min(maxLength, BusinessLayerRegistry.Instance.ColumnClassDef.GetMaxLength_SmallText()),
                            IsRegimeInsertCommented = false
                        };
                        break;

                    case ColumnType.MiddleText:
                        item = new TextItem()
                        {
                            MaxLength = Math.Min(maxLength, BusinessLayerRegistry.Instance.ColumnClassDef.GetMaxLength_MiddleText()),
                            MinLength = column.TextMinLength ?? 0,
                            IsRegimeInsertCommented = false,
                            Rows = column.ShowRowsForText.HasValue ? column.ShowRowsForText.Value : 1
                        };
                        break;

                    case ColumnType.LongText:
                        // HTML long text gets an HtmlTextItem with 5 rows by default and an
                        // optional body class and stylesheet. Plain long text gets a TextItem
                        // whose comment mode comes from LongTextIsCommented.
                        if (column.TextAsHtml)
                        {
                            item = new HtmlTextItem()
                            {
                                // el htmlitem no lleva tamaño máximo
                                Rows = column.ShowRowsForText ?? 5
                            };

                            if (!string.IsNullOrEmpty(column.HtmlBodyClass))
                            {
                                ((HtmlTextItem)item).BodyClass = column.HtmlBodyClass;
                            }

                            if (!string.IsNullOrEmpty(column.HtmlStyleFileName))
                            {
                                ((HtmlTextItem)item).ContentsCss = column.HtmlStyleFileName;
                            }
                        }
                        else
                        {
                            item = new TextItem()
                            {
                                MaxLength = column.TextMaxLength ?? 0,
                                MinLength = column.TextMinLength ?? 0,
                                Rows = column.ShowRowsForText.HasValue ? column.ShowRowsForText.Value : 5,
                                IsRegimeInsertCommented = column.LongTextIsCommented.HasValue && column.LongTextIsCommented.Value
                            };

                            break;
                        }
                        break;

                    case ColumnType.Integer:
                        item = new IntegerItem()
                        {
                            MaxLength = 20,
                            MinValue = ConvertHelper.GetNullInt(column.MinValue),
                            MaxValue = ConvertHelper.GetNullInt(column.MaxValue),
                        };
                        defaultValue = ConvertHelper.GetNullInt(column.DefaultValue);
                        break;

                    case ColumnType.Double:
                        item = new DoubleItem()
                        {
                            MaxLength = 20,
                            MinValue = ConvertHelper.GetNullDouble(column.MinValue),
                            MaxValue = ConvertHelper.GetNullDouble(column.MaxValue),
                        };

                        defaultValue = ConvertHelper.GetNullDouble(column.DefaultValue);
                        break;

                    // Min, max and default are each parsed with the format of the chosen
                    // DateTimeType. A parse failure adds an InfoPanel error and leaves that value
                    // unset, but the input is still created.
                    case ColumnType.DateTime:
                        DateTimeItem dateItem = new DateTimeItem() { DateTimeType = (DateTimeType)column.DateTimeType };

                        try { dateItem.MinValue = ConvertHelper.GetNullDateTime(column.MinValue, dateItem.GetFormatForParse()); }
                        catch { this.InfoPanel.SetError(string.Format(ResourceStrings2.GetInvalidMinValueFormat(), column.Name, column.MinValue)); }

                        try { dateItem.MaxValue = ConvertHelper.GetNullDateTime(column.MaxValue, dateItem.GetFormatForParse()); }
                        catch { this.InfoPanel.SetError(string.Format(ResourceStrings2.GetInvalidMaxValueFormat(), column.Name, column.MaxValue)); }

                        item = dateItem;

                        try { defaultValue = ConvertHelper.GetNullDateTime(column.DefaultValue, dateItem.GetFormatForParse()); }
                        catch { this.InfoPanel.SetError(string.Format(ResourceStrings2.GetInvalidDefaultValueFormat(), column.Name, column.MinValue)); }
                        break;

                    case ColumnType.ClassLink:
                        #region Liga a una Persona por medio de alguna cuenta
                        // ClassLinkIsPerson.Value throws when the setting is null. Person links
                        // use a PersonLinkItem when clickable in detail. Otherwise they use a
                        // UserItem with 1 row for single select, and ClassLinkRows (5 by default)
                        // for multi select.
                        if (column.ClassLinkIsPerson.Value)
                        {
                            if (column.ClassLinkInDetailIsClickable ?? false)
                            {
                                item = new PersonLinkItem()
                                {
                                    MultiSelect = (column.ClassLinkType == (int)ClassLinkCardinality.ManyToMany && column.ClassLinkType != null),
                                    LinkInDetailIsClickable = column.ClassLinkInDetailIsClickable ?? false,
                                };
                            }
                            else
                            {
                                UserItem userItem = new UserItem();
                                userItem.MultiSelect = (column.ClassLinkType == (int)ClassLinkCardinality.ManyToMany && column.ClassLinkType != null);
                                userItem.Rows = !userItem.MultiSelect ? 1 : (column.ClassLinkRows ?? 5);
                                item = userItem;
                            }
                        }
                        #endregion
                        #region Liga Normal
                        else
                        {
                            // The input posts back on change when another non-person class-link
                            // column is restricted by this one, so that this selection can narrow
                            // that column.
                            bool autoPostBack = false;

                            for (int y = 0; y < this.Columns.Count; y++)
                            {
                                ColumnClassDefUserSet columnUsIn = this.Columns[y];
                                ColumnClassDef columnIn = columnUsIn.Entity;

                                if (columnIn.ClassLinkRestrictColumnClassDefId.HasValue)
                                {
                                    if (columnIn.ClassLinkRestrictColumnClassDefId.Value == column.Id && columnIn.ColumnType == ColumnType.ClassLink)
                                    {
                                        if (!columnIn.ClassLinkIsPerson.Value)
                                        {
                                            autoPostBack = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Para el caso de multicolumna el id cambia mucho.
                            if (idForRestric.HasValue && column.Id == idForRestric.Value)
                                autoPostBack = true;

                            if (column.ClassLinkInDetailIsClickable.HasValue && column.ClassLinkInDetailIsClickable.Value)
                            {
                                int? foreingClassDefId = column.ClassLinkForeingClassDefId;

                                // When QueryMultiColumnId is set, the foreign class is taken from
                                // the referenced column instead of from this one.
                                if (column.QueryMultiColumnId.HasValue)
                                {
                                    ColumnClassDef multiColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(column.QueryMultiColumnId);
                                    foreingClassDefId = multiColumn.ClassLinkForeingClassDefId;
                                }


                                item = new ClassLinkLinkItem()
                                {
                                    MultiSelect = column.ClassLinkType == (int)ClassLinkCardinality.ManyToMany && column.ClassLinkType != null,
                                    AutoPostBack = autoPostBack,
                                    LinkColumnClassDefId = column.Id,
                                    ForeingClassDefId = foreingClassDefId,
                                    LinkInDetailIsClickable = (column.ClassLinkInDetailIsClickable != null) ? column.ClassLinkInDetailIsClickable.Value : false,
                                    RedirectContentPageId = column.ClassLinkRedirectContentPageId,
                                    RedirectUrlIdName = column.ClassLinkRedirectUrlIdName
                                };

                                // Only posting inputs get the handler that runs RestrictValues.
                                if (((ClassLinkLinkItem)item).AutoPostBack)
                                    ((ClassLinkLinkItem)item).SelectedDataChanged += new EventHandler(cll_SelectedDataChanged);
                            }
                            else
                            {
                                // Non-clickable links use a select-form item when the column asks
                                // for one; otherwise they use a dropdown.
                                if (column.GetClassLinkUserSelectFormByType())
                                {
                                    item = new ClassLinkSelectItem();
                                    ((ClassLinkSelectItem)item).SetLinkColumnClassDefId(column.Id);
                                    ((ClassLinkSelectItem)item).MultiSelect = column.ClassLinkType == (int)ClassLinkCardinality.ManyToMany && column.ClassLinkType != null;
                                    ((ClassLinkSelectItem)item).Rows = !((ClassLinkSelectItem)item).MultiSelect ? 1 : (column.ClassLinkRows ?? 5);
                                }
                                else
                                {
                                    ClassLinkDropDownItem ddl = new ClassLinkDropDownItem();
                                    ddl.SortColumnClassDefId = column.ClassLinkSortColumnClassDefId;
                                    ddl.SortAscending = column.ClassLinkSortAscending;
                                    ddl.AutoPostBack = autoPostBack;

                                    if (autoPostBack)
                                        ddl.SelectedIndexChanged += new EventHandler(ClassLinkDropDownItem_SelectedIndexChanged);
                                    ddl.LinkClassDefId = column.ClassLinkForeingClassDefId.Value;
                                    ddl.IsItemRestricted = column.ClassLinkRestrictColumnClassDefId.HasValue;

                                    item = ddl;

                                    // On postback the dropdown is refilled from the restricted
                                    // list that RestrictColumn saved in view state for this
                                    // column, so the posted choice can match an item.
                                    if (this.Page.IsPostBack)
                                    {
                                        DataRowList dataRowList = this.ViewState[ResourceStrings3.GetString(-607854632) + column.Id] as DataRowList;

                                        if (dataRowList != null)
                                        {
                                            ddl.FillItems(dataRowList);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;

                    case ColumnType.Boolean:
                        // MultiChange mode uses a yes/no dropdown instead of a checkbox. A
                        // checkbox takes DefaultValue through bool.Parse, which throws on any text
                        // other than true or false, in any letter case.
                        if (this.Mode == EntityFormMode.MultiChange)
                        {
                            item = new YesNoDropDownItem();
                        }
                        else
                        {
                            item = new CheckboxItem();

                            if (!string.IsNullOrEmpty(column.DefaultValue))
                                ((CheckboxItem)item).SetData(bool.Parse(column.DefaultValue));
                        }
                        break;

                    case ColumnType.Guid:
                        item = new GuidItem() { MaxLength = 40 };
                        break;

                    case ColumnType.File:
                        // The three handlers send upload, listing and deletion to the DataRowFile
                        // business layer.
                        FileItem fileItem = new FileItem();
                        fileItem.ColumClassDefId = column.Id;
                        fileItem.ShowAsGallery = column.FileShowAsGallery;
                        fileItem.EnabledFileExtensions = column.EnabledFileExtensions;
                        fileItem.DeleteType = (FileDeleteType)column.FileDeleteType;
                        item = fileItem;

                        fileItem.UploadFile += new FileItem.UploadFileEventHandler(fu_UploadFile);
                        fileItem.LoadFiles += new FileItem.LoadFilesEventHandler(fu_LoadFiles);
                        fileItem.DeleteFile += new FileItem.DeleteFileEventHandler(fu_DeleteFile);

                        _fileItemList.Add(fileItem);
                        break;

                    case ColumnType.ClassDef:
                        ClassDefItem classDefItem = new ClassDefItem();
                        // The parent's ModelId is passed to the class-def input.
                        classDefItem.ModelId = dataParent.ModelId;
                        item = classDefItem;
                        break;

                    case ColumnType.Color:
                        ColorItem colorItem = new ColorItem();
                        colorItem.ShowHexa = column.ColorShowHexa;
                        colorItem.ShowRGB = column.ColorShowRGB;
                        item = colorItem;
                        break;

                    case ColumnType.ServerImage:
                        item = new ServerImageItem();
                        break;
                }
            }

            // A ColumnType not handled above leaves item null. The column then gets only its title
            // and literals, with no input and no _key_value entry.
            if (item != null)
            {
                // ID and Tag both carry the column id as text; RestrictValues and fu_UploadFile
                // parse Tag back into an int.
                item.ID = column.Id.ToString();
                item.ColumnId = column.Id;
                item.DataFieldType = column.ColumnType;
                item.DataFieldIndex = column.ColumnTypeIndex;
                // Mandatory is not enforced in MultiChange mode.
                item.Mandatory = column.Mandatory && this.Mode != EntityFormMode.MultiChange;
                item.Tag = column.Id.ToString();

                // Cambiar él ReadOnly
                SetReadOnlyDataControl(columnUS, item);

                // Algunas columnas son del sistema por lo que el DataField debe ser indicado manualmente
                // Se debe quitar el DataFieldType para que no verifique que es una columna serializable en base de datos
                if (column.IsSystemColumn)
                {
                    item.DataField = column.DBColumnName;
                    item.DataFieldType = null;
                }

                groupItem.Controls.Add(item);
                columnUS.ColumnUI = item;

                _key_value[columnUS] = item;
                _key_value_controls[column.Id] = titleItem;

                // Default values are applied only in Select mode.
                if (defaultValue != null && this.Mode == EntityFormMode.Select)
                    item.SetData(defaultValue);

                // Text columns used as links are collected so that BindClientClickToTitles can set
                // each title's click after the row is bound.
                if (column.UseAsLink && item is TextItem)
                {
                    if (columnDateTitleItemList == null)
                        columnDateTitleItemList = new List<Tuple<ColumnClassDef, TitleItem, TextItem>>();

                    columnDateTitleItemList.Add(new Tuple<ColumnClassDef, TitleItem, TextItem>(column, titleItem, (TextItem)item));
                    titleItem.TitleIsLink = column.UseAsLink;
                }
            }

            groupItem.Controls.Add(new Literal()
            {
                Text = ResourceStrings3.GetString(-607871287),
                EnableViewState = false
            });
        }

        /// <summary>
        /// Decides the read-only state of an input. A record counts as an insert in as-new mode, or
        /// when no id came from the URL and the form has no entity id; otherwise it counts as an
        /// update. A user-set ReadOnly wins. Otherwise these are read-only: file columns in
        /// MultiChange mode, columns not editable for the current insert or update, and the person
        /// column named by AppObject.
        /// </summary>
        private void SetReadOnlyDataControl(ColumnClassDefUserSet columnUS, ItemBase item)
        {
            ColumnClassDef column = columnUS.Entity;
            bool readOnly = false;
            bool isInsert;

            if (IsModeAsNew)
                isInsert = true;
            else if (this.IdFromUrl == null)
            {
                int? id = GetEntityId();
                isInsert = id == null;
            }
            else
            {
                isInsert = false;
            }

            if (columnUS.ReadOnly)
            {
                readOnly = true;
            }
            else
            {
                // En el modo MultiChange siempre se verifica él ReadOnly
                if (column.ColumnType == ColumnType.File && this.Mode == EntityFormMode.MultiChange)
                    readOnly = true;

                // In Select mode, for example, a column with EditInUpdate false is read-only on an
                // update even when EditInInsert is true.
                if ((this.Mode == EntityFormMode.MultiChange && !column.EditInUpdate) ||
                (this.Mode == EntityFormMode.Select &&
                ((isInsert == true && column.EditInInsert == false) ||
                (isInsert == false && column.EditInUpdate == false))))
                {
                    readOnly = true;
                }

                if (AppObject.PersonColumnClassDefId != null)
                {
                    if (AppObject.PersonColumnClassDefId.Value == column.Id)
                        readOnly = true;
                }
            }

            item.ReadOnly = readOnly;

            // Si el campo es para comentar y si se es el primer insert
            if (column.ColumnType == ColumnType.LongText)
            {
                // For commented long text, an insert edits the main text, subject to readOnly,
                // with the comment box read-only and hidden. An update makes the main text
                // read-only and shows the comment box, writable unless readOnly. For example, an
                // update with readOnly false gives ReadOnly true, ReadOnlyInsertCommented false
                // and VisibleInsertCommented true.
                if (column.LongTextIsCommented.HasValue)
                {
                    if (column.LongTextIsCommented.Value)
                    {
                        TextItem textItem = (TextItem)item;

                        textItem.ReadOnly = !isInsert ? true : readOnly;
                        textItem.ReadOnlyInsertCommented = isInsert ? true : readOnly;
                        textItem.VisibleInsertCommented = !isInsert && !readOnly;
                    }
                }
            }
        }

        /// <summary>
        /// Postback handler for clickable link inputs created with AutoPostBack.
        /// </summary>
        protected void cll_SelectedDataChanged(object sender, EventArgs e)
        {
            RestrictValues((ItemBase)sender, false);
        }

        /// <summary>
        /// Postback handler for dropdown inputs created with AutoPostBack.
        /// </summary>
        protected void ClassLinkDropDownItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            RestrictValues((ItemBase)sender, false);
        }

        /// <summary>
        /// Reacts to a changed selection in item. If item is the variant selector, the layout is
        /// first rebuilt for the new variant. Each visible non-person class-link column restricted
        /// by the changed column is then narrowed. Other restricted columns are narrowed again from
        /// their own source when that source has no variant entries. If the selector itself depends
        /// on the changed column, this runs again for the selector with forceRecreateColumns true.
        /// </summary>
        private void RestrictValues(ItemBase item, bool forceRecreateColumns)
        {
            ColumnClassDef column;
            ColumnClassDefUserSet columnUs;
            ColumnClassDefUserSet columnUsSelected;
            // Stays -1 when ClassDef has no variant selector column.
            int multiColumnId = -1;

            if (ClassDef != null && ClassDef.EnableMultiColumn && ClassDef.MultiColumnColumnClassDefId.HasValue)
            {
                multiColumnId = ClassDef.MultiColumnColumnClassDefId.Value;
            }

            // item.Tag holds the column id set in AddColumnToControl.
            columnUsSelected = this.Columns.GetById(int.Parse(item.Tag));

            if (ClassDef != null && multiColumnId == columnUsSelected.Entity.Id)
            {
                RecreateColumns(columnUsSelected, forceRecreateColumns, false);
            }

            ItemBase multiColumnItem = null;
            //Cambia el filtro para todos los campos, solamente puede aplicar a un campo por campo
            for (int i = 0; i < this.Columns.Count; i++)
            {
                columnUs = this.Columns[i];

                if (columnUs.Visible)
                {
                    column = columnUs.Entity;

                    // Se verifica que la columna original no haga referencia a este campo
                    if (column.ClassLinkRestrictColumnClassDefId.HasValue && column.ColumnType == ColumnType.ClassLink)
                    {
                        if (!column.ClassLinkIsPerson.Value)
                        {
                            if (column.ClassLinkRestrictColumnClassDefId.HasValue &&
                                column.ClassLinkRestrictColumnClassDefId.Value == columnUsSelected.Entity.Id &&
                                column.ColumnType == ColumnType.ClassLink)
                            {
                                if (!column.ClassLinkIsPerson.Value)
                                {
                                    if (multiColumnId == columnUs.Entity.Id)
                                    {
                                        multiColumnItem = (ItemBase)columnUs.ColumnUI;
                                    }

                                    RestrictColumn(columnUsSelected, columnUs, null);
                                    // A column just narrowed by the changed selection skips the
                                    // second narrowing below.
                                    continue;
                                }
                            }

                            //Y solo aplica para los campos de liga DB que no son de multi columna
                            if (column.Id != multiColumnId && columnUs.ColumnUI != null)
                            {
                                MultiColumnList multiColumnList = BusinessLayerRegistry.Instance.MultiColumn.GetAll(null).GetByColumnClassDefId(column.ClassLinkRestrictColumnClassDefId.Value);

                                if (multiColumnList.Count == 0)
                                {
                                    ColumnClassDefUserSet columnUserSet = this.Columns.GetById(column.ClassLinkRestrictColumnClassDefId.Value);
                                    RestrictColumn(columnUserSet, columnUs, null);
                                }
                            }
                        }
                    }
                }
            }

            if (multiColumnItem != null)
            {
                RestrictValues(multiColumnItem, true);
            }
        }

        /// <summary>
        /// Fuerza la recreación de columnas sobre el postback.
        /// </summary>
        public void RecreateColumns(bool forceRecreate, bool getSelvalueFromFormOrData)
        {
            if (this.Columns != null)
            {
                if (forceRecreate || this.Columns.IsChange)
                {
                    RecreateColumns(null, getSelvalueFromFormOrData, false);
                }
            }
        }

        /// <summary>
        /// Rebuilds the layout for a new variant while keeping what the user entered. The variant
        /// value starts as the one in view state. A triggering column, or
        /// getSelvalueFromFormOrData, reads the selector's posted value instead. A clickable link
        /// trigger with exactly one selected entry supplies that entry's Id. Input values are
        /// captured per column before the rebuild and written back into the new inputs afterwards.
        /// </summary>
        private void RecreateColumns(ColumnClassDefUserSet columnClassDefUserSetPostBack, bool getSelvalueFromFormOrData, bool isLoadViewState)
        {
            System.Nullable<int> parentIdFilter = GetColumnClassDefId();
            //Si fue un postback
            if (columnClassDefUserSetPostBack != null && !isLoadViewState)
            {
                // The selector's posted key is matched by suffix: a resource prefix followed by
                // the selector column id.
                parentIdFilter = GetColumnClassDefId(ResourceStrings3.GetString(-607854805) + ClassDef.MultiColumnColumnClassDefId.Value);
            }
            else if (getSelvalueFromFormOrData && !isLoadViewState && ClassDef.MultiColumnColumnClassDefId.HasValue)
            {
                // A missing posted value falls back to the stored variant.
                parentIdFilter = GetColumnClassDefId(ResourceStrings3.GetString(-607854805) + ClassDef.MultiColumnColumnClassDefId.Value) ?? parentIdFilter;
            }

            // The values are captured before the rebuild, because RecreateControles replaces the
            // inputs held in _key_value.
            Hashtable elementValues = new Hashtable();

            #region recupera los datos de las columnas originales
            foreach (ColumnClassDefUserSet item in _key_value.Keys)
            {
                object data = ((ItemBase)_key_value[item]).GetData();
                elementValues[item.Entity] = data;
            }
            #endregion

            //Solamente es para un PostBack
            if (columnClassDefUserSetPostBack != null && _key_value[columnClassDefUserSetPostBack] is ClassLinkLinkItem)
            {
                if (elementValues.ContainsKey(columnClassDefUserSetPostBack.Entity))
                {
                    System.Collections.IList elements = (System.Collections.IList)elementValues[columnClassDefUserSetPostBack.Entity];

                    if (elements != null)
                    {
                        if (elements.Count == 1)
                        {
                            // Only a single selection changes the variant; no selection or several
                            // selections keep the earlier value.
                            parentIdFilter = ((EntityBase)elements[0]).Id;
                        }
                    }
                }
            }
            
            //Aqui crea los controles dependiendo de la columna multicolumna seleccionada
            RecreateControles(ClassDef.MultiColumnColumnClassDefId, parentIdFilter);

            //Recupera los datos por si se ocupan para columnas siguientes
            foreach (ColumnClassDefUserSet item in _key_value.Keys)
            {
                object objDataForColumn=null;

                if (columnClassDefUserSetPostBack != null && item.Entity.Id == columnClassDefUserSetPostBack.Entity.Id)
                {
                    objDataForColumn = parentIdFilter;
                }
                else
                {
                    objDataForColumn = elementValues[item.Entity];
                }
                
                ItemBase itemBase = (ItemBase)_key_value[item];

                // A dropdown gets its old value back only if the rebuilt item list still contains
                // it. A choice removed by a new restriction is not restored.
                if (itemBase is ClassLinkDropDownItem)
                {
                    if (itemBase is ClassLinkDropDownItem && objDataForColumn != null && ((ClassLinkDropDownItem)itemBase).ExistValue(objDataForColumn.ToString()))
                    {
                    itemBase.SetData(objDataForColumn);
                    }
                }
                else if (columnClassDefUserSetPostBack != null && itemBase is ClassLinkLinkItem && elementValues.ContainsKey(columnClassDefUserSetPostBack.Entity))
                {
                    if (columnClassDefUserSetPostBack == item)
                    {
                        itemBase.SetData(elementValues[columnClassDefUserSetPostBack.Entity]);
                    }
                    else
                    {
                        itemBase.SetData(objDataForColumn);
                    }
                }
                // Se trata de un item normal.
                else
                {
                    itemBase.SetData(objDataForColumn);
                }
            }
        }

        // Aplica el filtro al los campos siguientes de una columna
        private void RestrictColumn(ColumnClassDefUserSet columnUs, ColumnClassDefUserSet columnRestrict, System.Nullable<int> parentId)
        {
            ColumnClassDef column = columnRestrict.Entity;
            BusinessLayers.ColumnClassDefBL columnClassDefBL = BusinessLayerRegistry.Instance.ColumnClassDef;
            int columnFilterId = columnClassDefBL.GetRestrictFilterColumnId(columnUs.Entity.ClassLinkForeingClassDefId.Value,
                                                                            column.ClassLinkForeingClassDefId.Value);

            int? selectId = parentId;
            List<int> selectIds = null;

            // The source input must be a clickable link, a dropdown or a select item, since any
            // other type fails the last cast. Link inputs give their first selection; select items
            // give one id or a list of ids.
            if (!parentId.HasValue)
            {
                object objValue = _key_value[columnUs];

                //Columnas Class Link
                if (objValue is ClassLinkLinkItem)
                {
                    EntityInfoList<EntityInfo> list = (EntityInfoList<EntityInfo>)((ClassLinkLinkItem)objValue).GetData();

                    if (list != null && list.Count > 0)
                        selectId = list[0].Id;
                    else
                        selectId = null;
                }
                //Columnas Dropdow
                else if (objValue is ClassLinkDropDownItem)
                {
                    ClassLinkDropDownItem classLinkItem = (ClassLinkDropDownItem)objValue;
                    selectId = classLinkItem.SelectedId;
                }
                //Columnas Select          
                else
                {
                    ClassLinkSelectItem classLinkItem = (ClassLinkSelectItem)objValue;
                    object data = classLinkItem.GetData();

                    if (data != null)
                    {
                        if (data is EntityInfo)
                            selectId = ((EntityInfo)data).Id;
                        else
                            selectIds = ((EntityInfoList<EntityInfo>)data).GetIds();
                    }
                }
            }

            // Si se trata de una liga de tipo DropDown
            ClassLinkDropDownItem ddl = _key_value[columnRestrict] as ClassLinkDropDownItem;

            if (ddl != null && column.ClassLinkType == (int)ClassLinkCardinality.ManyToOne)
            {
                DataRowFilter filter = ddl.CreateFilter();

                filter.PropertiesLoad = new DataRowPropertiesLoad();
                filter.PropertiesLoad.Audit = true;
                filter.PropertiesLoad.DataSourceAudit = false;

                // A multi-select source filters on all of its ids. A single selection filters on
                // that id, and an empty selection filters on -1.
                if (selectIds == null)
                    filter.SetColumnData(columnFilterId, selectId.HasValue ? selectId.Value : -1);
                else
                    filter.SetColumnData(columnFilterId, selectIds);

                // Filtra por columna seleccionada
                DataRowList data = ddl.ReFillItems(filter);

                // The filtered list is kept in view state so the dropdown can be refilled on the
                // next postback before its selection is read. This happens only when
                // ClassLinkInDetailIsClickable is not true and the column does not use
                // the select-form style.
                if (!(column.ClassLinkInDetailIsClickable ?? false) && !column.GetClassLinkUserSelectFormByType())
                {
                    this.ViewState[ResourceStrings3.GetString(-607854632) + column.Id] = data;
                }
            }

            // Si se trata de una liga con ventana
            ClassLinkLinkItem ll = _key_value[columnRestrict] as ClassLinkLinkItem;

            // The clickable link's items are cleared and RestrictValue is set, possibly to null.
            if (ll != null)
            {
                ll.ClearItems();
                ll.RestrictValue = selectId;
            }
        }

        // Aplica el filtro al los campos siguientes de una columna
        private void RestrictColumnBefore(DataRow dataRow)
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                ColumnClassDefUserSet columnUs = this.Columns[i];

                if (columnUs.Visible)
                {
                    ColumnClassDef column = columnUs.Entity;

                    // Se verifica que la columna original no haga referencia a este campo
                    if (column.ClassLinkRestrictColumnClassDefId.HasValue && column.ColumnType == ColumnType.ClassLink)
                    {
                        if (column.ClassLinkIsPerson.Value == false)
                        {
                            if (this.EnableColumns == null || (this.EnableColumns != null && this.EnableColumns.Contains(column.Id)))
                            {
                                ColumnClassDefUserSet columnOrigenUs = this.Columns.GetById(column.ClassLinkRestrictColumnClassDefId.Value);

                                RestrictColumn(columnOrigenUs, columnUs, dataRow.GetClassLink(columnOrigenUs.Entity.Id));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The delete-row option follows the ClassDef's logical-delete setting. The audit is shown
        /// only for a ClassDef parent, with EnableShowAudit on and an entity id present.
        /// </summary>
        private void RefreshAudit()
        {
            if (this._auditItem != null)
            {
                bool existClassDef = (ClassDef != null);

                // El DataRow por configuración no es eliminable
                if (existClassDef)
                    this._auditItem.ShowDeleteRow = (ClassDef.DeleteType == (int)ClassDefDeleteType.LogicalDelete);

                // En caso de que la opción para mostrar la auditoria dentro de EntityForm este desabilitada por propiedad de la clase o por que el DataRow no existe(es Nuevo) no mostrar la auditoria
                this._auditItem.Visible = existClassDef && this.EnableShowAudit && GetEntityId().HasValue ? true : false;
            }
        }

        /// <summary>
        /// Loads a row into the form. Unless this postback already rebuilt the layout, the layout
        /// is rebuilt with the variant value stored in the row's selector column, so the variant's
        /// columns exist before binding. Restrictions from the row come before base binding, so
        /// restricted dropdowns hold their filtered items when values are set. The read-only state
        /// of every input is recomputed afterwards.
        /// </summary>
        protected override void BindToControl(object entity)
        {
            DataRow dataRow = (DataRow)entity;

            if (forceRecreateColumns == false)
            {
                System.Nullable<int> defaultForMultiColumn = null;

                if (ClassDef != null && ClassDef.EnableMultiColumn)
                {
                    // variantSelectorColumnId must have a value whenever ClassDef uses variants, or
                    // .Value throws.
                    ColumnClassDef columnMultiColumn = this.Columns.OriginalColumnList.GetById(new System.Nullable<int>(variantSelectorColumnId.Value));
                    defaultForMultiColumn = dataRow.GetClassLink(columnMultiColumn.Id);
                }
                        
                RecreateControles(variantSelectorColumnId,defaultForMultiColumn);
            }

            RestrictColumnBefore((DataRow)entity);
            base.BindToControl(entity);

            this.BindClientClickToTitles(dataRow);

            foreach (ColumnClassDefUserSet item in _key_value.Keys)
            {
                ItemBase itemBase = (ItemBase)_key_value[item];
                SetReadOnlyDataControl(item, itemBase);
            }

            // In as-new mode, on the first request, all controls are marked valid.
            if (this.IsModeAsNew && !this.Page.IsPostBack)
                this.SetValidForAllControls();
        }

        /// <summary>
        /// For each link title, evaluates the column's link URL against the row. The title's client
        /// click is then built from resource strings, the URL, the text box's client id and the
        /// target. A null URL leaves the title as it is.
        /// </summary>
        private void BindClientClickToTitles(DataRow dataRow)
        {
            if (columnDateTitleItemList != null)
            {
                for (int i = 0; i < columnDateTitleItemList.Count; i++)
                {
                    Tuple<ColumnClassDef, TitleItem, TextItem> title = columnDateTitleItemList[i];
                    string linkUrl = BusinessLayerRegistry.Instance.DataRow.EvaluateLinkUrl(title.Item1, dataRow);

                    if (linkUrl != null)
                    {
                        // Si no se define el lugar a donde redireccionar se hace en el mismo lugar
                        string clickTarget = string.IsNullOrEmpty(title.Item1.LinkTarget) ? ResourceStrings3.GetString(-607854811) : title.Item1.LinkTarget;

                        title.Item2.ClientClick = ResourceStrings3.GetString(-607854799) + linkUrl + ResourceStrings3.GetString(-607854821) + title.Item3.TextBoxClientId + ResourceStrings3.GetString(-607854821) + clickTarget + ResourceStrings3.GetString(-607854826);
                    }
                }
            }
        }

        /// <summary>
        /// True when an ArchiveId was given; OnPreRender then makes the form read-only.
        /// </summary>
        public bool IsModeArchive
        {
            get
            {
                return this.ArchiveId.HasValue;
            }
        }

        /// <summary>
        /// Obtiene la entidad
        /// </summary>
        /// <param name="validate">Determina si realiza validación de la entidad</param>
        /// <returns>Un objeto del tipo Entity</returns>
        protected override EntityBase BindToEntity(bool validate)
        {
            DataRow baseEntity = (DataRow)base.BindToEntity(validate);

            // Verificar si se tienen comentarios y agregarlos
            ColumnClassDef column;
            bool previousDataRowLoaded = false;
            DataRow previousDataRow = null;
            // Columns come from the ClassDef hierarchy, not from the form's Columns. A commented
            // column with no input on the form therefore gets an empty comment for an existing
            // row.
            ColumnClassDefList columnList = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, ClassDef);

            for (int j = 0; j < columnList.Count; j++)
            {
                column = columnList[j];

                if (column.ColumnType == ColumnType.LongText)
                {
                    if (column.LongTextIsCommented.HasValue)
                    {
                        if (column.LongTextIsCommented.Value)
                        {
                            // Recuperar el comentario
                            string commented = string.Empty;

                            if (baseEntity.IsNew)
                            {
                                commented = baseEntity.GetText(column.Id);
                            }
                            else
                            {
                                // Recuperar el control y obtener el comentario
                                List<TextItem> controls = ControlHelper.FindControls<TextItem>(this.Controls);

                                for (int i = 0; i < controls.Count; i++)
                                {
                                    TextItem item = controls[i];

                                    if (item.ColumnId == column.Id)
                                    {
                                        commented = item.TextCommented;
                                        break;
                                    }
                                }
                            }

                            if (!previousDataRowLoaded)
                            {
                                previousDataRow = baseEntity.IsNew ? null : BusinessLayerRegistry.Instance.DataRow.GetById(null, baseEntity.Id, baseEntity.ParentId, baseEntity.ParentType, null);
                                previousDataRowLoaded = true;
                            }

                            baseEntity.AddNewComment(column.Id, commented, previousDataRow);
                        }
                    }
                }
            }

            return baseEntity;
        }

        /// <summary>
        /// True when a specific query-string parameter has a specific value and the form is not
        /// showing an archive.
        /// </summary>
        public bool IsModeAsNew
        {
            get
            {
                return (this.Page.Request.QueryString[ResourceStrings3.GetString(-607854723)] == ResourceStrings3.GetString(-607854776) && !this.IsModeArchive);
            }
        }

        /// <summary>
        /// In as-new mode the given id is not stored, so GetEntityId is not changed by it.
        /// </summary>
        protected override void SetEntityId(int? id)
        {
            if (!this.IsModeAsNew)
                base.SetEntityId(id);
        }

        /// <summary>
        /// Set by the parameterless RecreateControles on postback after it builds with the stored
        /// variant; BindToControl then skips its own rebuild.
        /// </summary>
        private bool forceRecreateColumns;

        private int? variantSelectorColumnId = null;

        /// <summary>
        /// Obtiene el columnClassDefId que se esta utilizando del MultiColumn
        /// </summary>
        private int? GetColumnClassDefId()
        {
            return (int?)this.ViewState[ResourceStrings3.GetString(-607854782)];
        }

        /// <summary>
        /// Written on every layout build, so a postback rebuild reads back the variant value of the
        /// previous build.
        /// </summary>
        private void SetColumnClassDefId(int? columnClassDefId)
        {
            this.ViewState[ResourceStrings3.GetString(-607854782)] = columnClassDefId;
        }

        /// <summary>
        /// Asks each FileItem created by this form to load its files when selected.
        /// </summary>
        public void LoadFileIsSelect()
        {
            if (this._fileItemList != null)
            {
                for (int i = 0; i < this._fileItemList.Count; i++)
                {
                    this._fileItemList[i].LoadIfSelect();
                }
            }
        }

        /// <summary>
        /// Only an ApplicationException is shown in InfoPanel; other exceptions propagate. Controls
        /// are marked valid after a caught failure too.
        /// </summary>
        protected void fu_DeleteFile(object sender, DeleteFileEventArgs e)
        {
            try
            {
                BusinessLayerRegistry.Instance.DataRowFile.Delete(e.Id, this.DataParent.Id);
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }

            this.SetValidForAllControls();
        }

        /// <summary>
        /// Lists the files of the sender's column. A saved row is looked up by its id; an unsaved
        /// row by the temp code its uploads used.
        /// </summary>
        protected void fu_LoadFiles(object sender, LoadFilesEventArgs e)
        {
            FileItem fileItem = (FileItem)sender;

            DataRowFileFilter dataRowFileFilter = new DataRowFileFilter();
            dataRowFileFilter.DataRowId = GetEntityId();
            dataRowFileFilter.ClassDefId = this.DataParent.Id;
            dataRowFileFilter.ColumnClassDefId = fileItem.ColumClassDefId;

            if (dataRowFileFilter.DataRowId == null)
                dataRowFileFilter.TmpCode = GetTempCode();

            dataRowFileFilter.Filter_Sort = ResourceStrings3.GetString(-607854917);

            e.Files = BusinessLayerRegistry.Instance.DataRowFile.GetByFilter(dataRowFileFilter);
        }

        /// <summary>
        /// The column id comes from the file item's Tag. For an unsaved row the file is stored
        /// under the temp code. A business failure is shown, cancels the upload and skips
        /// revalidation.
        /// </summary>
        protected void fu_UploadFile(object sender, UploadFileEventArgs e)
        {
            int columnClassDefId = int.Parse(((FileItem)sender).Tag);

            int? expedientId = GetEntityId();

            string tmpCode = string.Empty;

            if (expedientId == null)
                tmpCode = GetTempCode();

            try
            {
                BusinessLayerRegistry.Instance.DataRowFile.SaveFile(null, tmpCode, columnClassDefId, expedientId, e.FileName, e.File, e.FileMimeType, this.ClassDef);
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
                e.Cancel = true;
                return;
            }

            this.SetValidForAllControls();
        }

        /// <summary>
        /// Cuando se crea un EntityNew que tiene files envia null para el Id de EntityForm
        /// En el momento que se da Insert o el Update, sobre el afterSave se actualiza el codigo con el id del entityForm
        /// </summary>
        public string GetTempCode()
        {
            // The code is made once from a new GUID and kept in view state. Uploads and listings
            // across postbacks of the same unsaved form therefore share it.
            string tempCode = (string)this.ViewState[ResourceStrings3.GetString(-607854962)];

            if (string.IsNullOrEmpty(tempCode))
            {
                tempCode = Guid.NewGuid().ToString().Replace('{', '-').Replace('}', '-');
                this.ViewState[ResourceStrings3.GetString(-607854962)] = tempCode;
            }

            return tempCode;
        }        

        /// <summary>
        /// Empties the pending comment text of every commented text input.
        /// </summary>
        public void ClearNewComments()
        {
            if (_key_value != null)
            {
                foreach (object columnUS in this._key_value.Keys)
                {
                    TextItem textItem = _key_value[columnUS] as TextItem;

                    if (textItem != null && textItem.IsRegimeInsertCommented)
                    {
                        textItem.TextCommented = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Archive mode makes the form read-only before base PreRender. Afterwards the control
        /// references on each column are dropped, so Columns, which is saved to view state after
        /// PreRender, carries no controls.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (this.IsModeArchive)
                this.ReadOnly = true;

            RefreshAudit();

            base.OnPreRender(e);

            ColumnClassDefUserSetList columns = this.Columns;

            if (columns != null)
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    columns[i].TitleUI = null;
                    columns[i].ColumnUI = null;
                }
            }
        }

        /// <summary>
        /// Controls added before a build appear after the grid and the audit item; each build adds
        /// them again.
        /// </summary>
        public void AddControl(Control control)
        {
            if (this._additionalControls == null)
                this._additionalControls = new List<Control>();

            this._additionalControls.Add(control);
        }

        /// <summary>
        /// Takes the values LoadIdFromUrl produces. It has to run before OnInit, because the layout
        /// build returns early while DataParent is null.
        /// </summary>
        public void SetObject(int? archiveId, int? parentId, int? id, ClassDef classDef, Query query, IClassDefBase dataParent)
        {
            SetArchiveId(archiveId);
            SetParentId(parentId);
            IdFromUrl = id;
            SetClassDef(classDef);
            SetQuery(query);
            SetDataParent(dataParent);
        }

        /// <summary>
        /// Looks first among the registered inputs by ID, which is the column id as text, and then
        /// in the title map.
        /// </summary>
        internal Control FindControlById(string controlName)
        {
            foreach (object key in this._key_value.Values)
            {
                ItemBase item = (ItemBase)key;

                if (item.ID == controlName)
                    return item;
            }

            if (this._key_value_controls.ContainsKey(controlName))
                return (Control)this._key_value_controls[controlName];

            return null;
        }
    }
}
