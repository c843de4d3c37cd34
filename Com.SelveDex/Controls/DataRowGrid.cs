/*
 * DataRowGrid is a GridView that builds its columns at run time from the column definitions of a
 * class (DataParent), with the per-user settings in ColumnsUs. CreateColumns clears the grid and
 * adds columns in a fixed order: optional row-index, id and archive columns, then one field per
 * visible column picked by its column type, then the delete command column. While it builds, it
 * records column-id-to-grid-index pairs in IndexedColumns and the columns that need a summary row
 * in ColumnsSum, both kept in ViewState. During OnPreRender the grid shows or hides the deleted-by
 * and deleted-date columns, then fills footer rows with min/max/average/sum values from the
 * business layer. Footer texts are also kept in ViewState so a postback without a filter can
 * restore them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Collections;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Plain fields such as DataParent and the flag properties are not stored in ViewState, so they
    /// must be set again on each request before CreateColumns. The ViewState-backed properties keep
    /// their values across postbacks.
    /// </summary>
    public sealed class DataRowGrid : GridViewFce
    {
        /// <summary>
        /// Put in front of the column definition Id to form the sort expression of a type-driven
        /// column; the constructor sets it to TI.dCh0.
        /// </summary>
        private string sortColumnPrefix;
        /// <summary>
        /// Class definition whose columns are listed; it is also the scope for ColumnsUs loading
        /// and for the summary query.
        /// </summary>
        private IClassDefBase dataParent;
        /// <summary>
        /// Cached per-user column list, filled lazily by ColumnsUs; it lives only for the current
        /// request.
        /// </summary>
        private ColumnClassDefUserSetList columnsUs;
        private bool disableClassLinkAsLink;
        private bool classLinkWithoutHtml;

        /// <summary>
        /// Delete is on by default, and IndexedColumns starts null until CreateColumns gives it a
        /// fresh Hashtable.
        /// </summary>
        public DataRowGrid()
        {
            EnableDelete = true;
            IndexedColumns= null;
            SortColumnPrefix = TI.dCh0;
        }

        public IClassDefBase DataParent
        {
            get { return dataParent; }
            set { dataParent = value; }
        }

        public string SortColumnPrefix
        {
            get { return sortColumnPrefix; }
            set { sortColumnPrefix = value; }
        }

        public bool DisableClassLinkAsLink
        {
            get { return disableClassLinkAsLink; }
            set { disableClassLinkAsLink = value; }
        }

        public bool ClassLinkWithoutHtml
        {
            get { return classLinkWithoutHtml; }
            set { classLinkWithoutHtml = value; }
        }

        /// <summary>
        /// Maps a column definition Id to its zero-based position in Columns; CreateColumns
        /// rebuilds it on each call. The setter is private so only CreateColumns can replace the
        /// table.
        /// </summary>
        public Hashtable IndexedColumns
        {
            get { return (System.Collections.Hashtable)ViewState[TI.dCh1]; }
            private set { ViewState[TI.dCh1] = value; }
        }

        /// <summary>
        /// Read by ConfidencialIndexes; the id column is clickable only when this is true and the
        /// grid is not in archive mode.
        /// </summary>
        private bool columnIdIsClickable;

        public bool ColumnIdIsClickable
        {
            get { return columnIdIsClickable; }
            set { columnIdIsClickable = value; }
        }

        /// <summary>
        /// Position of the id column in Columns, or null when no id column has been added in any
        /// call so far; it stays in ViewState.
        /// </summary>
        public int? ColumnIndex_Id
        {
            get { return (int?)ViewState[TI.dCh2]; }
            set { ViewState[TI.dCh2] = value; }
        }

        /// <summary>
        /// Footer text per column definition Id, filled by CalculateSum when the sums are queried
        /// and read back on later requests that have no filter.
        /// </summary>
        private Hashtable TableFooters
        {
            get { return (System.Collections.Hashtable)ViewState[TI.dCh3]; }
            set { ViewState[TI.dCh3] = value; }
        }

        /// <summary>
        /// Columns flagged ShowSumRowInGrid, collected by CreateColumns and read by CalculateSum.
        /// CreateColumns only adds to it, so entries from earlier calls stay, and the GetById check
        /// keeps each Id once.
        /// </summary>
        private ColumnClassDefList ColumnsSum
        {
            get { return (ColumnClassDefList)ViewState[TI.dCh4]; }
            set { ViewState[TI.dCh4] = value; }
        }

        /// <summary>
        /// Optional whitelist of column definition Ids. When set, it replaces the default
        /// ShowInList rule in CreateColumns.
        /// </summary>
        public List<int> EnabledColumn
        {
            get { return (List<int>)ViewState[TI.dCh5]; }
            set { ViewState[TI.dCh5] = value; }
        }
        /// <summary>
        /// Passed to the id column in ConfidencialIndexes.
        /// </summary>
        private bool showContextMenu;

        public bool ShowContextMenu
        {
            get { return showContextMenu; }
            set { showContextMenu = value; }
        }

        public ColumnClassDefUserSetList ColumnsUs
        {
            // On first access, loads the column definitions through GetColumnsByHierarchy for
            // DataParent and wraps them with user settings. Later reads return the cached list, so
            // DataParent must be set before the first read.
            get
            {
                if (columnsUs == null)
                {
                    ColumnClassDefList ccdl = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, DataParent);
                    columnsUs = new ColumnClassDefUserSetList(ccdl);
                }
                return columnsUs;
            }
            internal set { columnsUs = value; }
        }

        /// <summary>
        /// Turns a back URL into a query fragment; for example "/list.aspx?p=2" becomes
        /// "ReturnUrl=%2flist.aspx%3fp%3d2". Null or empty input comes back unchanged, so callers
        /// can add it without checking.
        /// </summary>
        public static string GetReturnUrl(string returnUrl)
        {
            if (!string.IsNullOrEmpty(returnUrl))
            {
                returnUrl = "ReturnUrl=" + HttpUtility.UrlEncode(returnUrl);
            }

            return returnUrl;
        }

        /// <summary>
        /// Rebuilds every column from scratch. Set DataParent, ExportToExcel, EnableDelete,
        /// ShowRowIndex and the link options first, because they are read only here.
        /// </summary>
        public void CreateColumns(bool isModeArchive)
        {
            Columns.Clear();
            ColumnClassDef ccd;

            // IndexedColumns must point at this new table before ConfidencialIndexes runs, because
            // that method adds the id column's index to it.
            Hashtable indexes = new Hashtable();
            IndexedColumns = indexes;
            ConfidencialIndexes(DataParent, isModeArchive, ColumnsUs);

            if (ColumnsUs != null && ColumnsUs.Count > 0)
            {
                List<int> enabledColumn = EnabledColumn;
                // Encoded once and shared by all audit-user links and class-link fields built
                // below.
                string returnUrl = GetReturnUrl(NavigateBackUrl);
                for (int i = 0; i < ColumnsUs.Count; i++)
                {
                    ColumnClassDefUserSet ccdus = ColumnsUs[i];
                    ccd = ccdus.Entity;
                    // Columns hidden by the user's settings add nothing at all: no grid column, no
                    // index entry and no sum entry.
                    if (ccdus.Visible)
                    {
                        // With no whitelist, the id column (TI.dCh6) is skipped because
                        // ConfidencialIndexes already handled it, and only ShowInList columns are
                        // kept. With a whitelist such as [5, 9], a column with Id 7 is skipped
                        // even if ShowInList is true, and ShowInList does not matter for the
                        // listed ones.
                        if ((enabledColumn == null && string.Compare(ccd.DBColumnName, TI.dCh6, true) != 0
                             && ccd.ShowInList) || (enabledColumn != null && enabledColumn.Contains(ccd.Id)))
                        {
                            // The sum column is recorded even when the branch below adds no field
                            // for it; CalculateSum then skips it because it has no match in the
                            // grid.
                            if(ccd.ShowSumRowInGrid)
                            {
                                if(ColumnsSum == null)
                                    ColumnsSum = new ColumnClassDefList();
                                if(ColumnsSum.GetById(ccd.Id)==null)
                                    ColumnsSum.Add(ccd);
                            }
                            // These name checks ignore case and pick out the short description,
                            // audit and remapped columns. They get plain handling instead of the
                            // type-driven fields.
                            bool isShortDescription = string.Compare(ccd.DBColumnName, TI.dCh7, true) == 0;
                            bool isInsertBy = string.Compare(ccd.DBColumnName, TI.dCh10, true) == 0;
                            bool isInsertDate = string.Compare(ccd.DBColumnName, TI.dCh11, true) == 0;
                            bool isUpdateBy = string.Compare(ccd.DBColumnName, TI.dCh12, true) == 0;
                            bool isUpdateDate = string.Compare(ccd.DBColumnName, TI.dCh13, true) == 0;
                            bool isDeleteBy = string.Compare(ccd.DBColumnName, TI.dCh14, true) == 0;
                            bool isDeleteDate = string.Compare(ccd.DBColumnName, TI.dCh15, true) == 0;
                            bool isRemappedFirst = string.Compare(ccd.DBColumnName, TI.dCh8, true) == 0;
                            bool isRemappedSecond = string.Compare(ccd.DBColumnName, TI.dCh9, true) == 0;
                            bool isRemappedThird = string.Compare(ccd.DBColumnName, TI.dCh40, true) == 0;

                            if (ccd.IsSystemColumn || isShortDescription || isInsertBy || isInsertDate || isUpdateBy || isUpdateDate
                                || isDeleteBy || isDeleteDate || isRemappedFirst || isRemappedSecond || isRemappedThird)
                            {
                                // Only system and audit columns whose ParentId equals
                                // DataParent.Id get a grid column; any others in the list are
                                // dropped without an index entry.
                                if (ccd.ParentId == DataParent.Id)
                                {
                                    BoundField bf = null;
                                    if (isShortDescription)
                                    {
                                        DCShortDescriptionBoundField sdbf = new DCShortDescriptionBoundField();
                                        sdbf.ClassDefId = ccd.ParentId;
                                        sdbf.SortExpression = (ccd.ParentId == DataParent.Id) ? TI.dCh7 : TI.dCh16 + ccd.ParentId;
                                        bf = sdbf;
                                    }
                                    else
                                    {
                                        bf = null;
                                        // This test uses exact, case-sensitive equality, unlike
                                        // the flags above. The three by-user columns become links
                                        // whose URL comes from TI.dCh17 with the column value and
                                        // the encoded return URL. The link is added here directly
                                        // and bf stays null.
                                        if (ccd.DBColumnName == TI.dCh10 || ccd.DBColumnName == TI.dCh12 || ccd.DBColumnName == TI.dCh14)
                                        {
                                            HyperLinkField hlf = new HyperLinkField();
                                            hlf.DataTextField = ccd.DBColumnName;
                                            hlf.DataNavigateUrlFields = new string[] { ccd.DBColumnName };
                                            hlf.DataNavigateUrlFormatString = TI.dCh17 + returnUrl;
                                            hlf.HeaderText = ccdus.Name;
                                            hlf.SortExpression = ccd.DBColumnName;

                                            Columns.Add(hlf);
                                        }
                                        else
                                        {
                                            bf = new BoundField();
                                            bf.DataField = ccd.DBColumnName;
                                            bf.SortExpression = ccd.DBColumnName;
                                            // The three remapped columns show and sort by another
                                            // field (TI.dCh18, TI.dCh19, TI.dCh20) instead of
                                            // their own column name.
                                            if (ccd.DBColumnName == TI.dCh8)
                                            {
                                                bf.SortExpression = TI.dCh18;
                                                bf.DataField = TI.dCh18;
                                            }
                                            else if (ccd.DBColumnName == TI.dCh9)
                                            {
                                                bf.SortExpression = TI.dCh19;
                                                bf.DataField = TI.dCh19;
                                            }
                                            else if (ccd.DBColumnName == TI.dCh40)
                                            {
                                                bf.SortExpression = TI.dCh20;
                                                bf.DataField = TI.dCh20;
                                            }
                                        }
                                    }

                                    if (bf != null)
                                    {
                                        bf.HeaderText = ccdus.Name;
                                        Columns.Add(bf);
                                    }

                                    // The index is that of the last column added, so with a
                                    // row-index column and an id column before it, the first data
                                    // column maps to 2. A repeated Id keeps its first index.
                                    if (!indexes.ContainsKey(ccd.Id))
                                    {
                                        indexes.Add(ccd.Id, Columns.Count - 1);
                                    }

                                    if (ccd.ColumnType == ColumnType.DateTime)
                                    {
                                        // The date format is built from the configured
                                        // DateTimeType and placed between the TI.dCh21 and
                                        // TI.dCh22 parts.
                                        bf.DataFormatString = TI.dCh21 + Common.Controls.Items.DateTimeItem.GetFormat((DateTimeType)ccd.DateTimeType) + TI.dCh22;
                                    }
                                }
                            }
                            else
                            {
                                DataBoundFieldBase bf = null;

                                // A text column becomes a hyperlink only when UseAsLink is set and
                                // LinkClickableInGrid is true. Otherwise it falls through to the
                                // plain text field for its type.
                                if (ccd.UseAsLink && ((ccd.ColumnType == ColumnType.SmallText || ccd.ColumnType == ColumnType.MiddleText || ccd.ColumnType == ColumnType.LongText)) && ccd.LinkClickableInGrid == true)
                                {
                                    DCHyperLinkBoundField hlf = new DCHyperLinkBoundField();
                                    hlf.Target = ccd.LinkTarget;
                                    hlf.LinkFormat = ccd.LinkFormat;
                                    hlf.ColumnType = ccd.ColumnType;
                                    bf = hlf;
                                }
                                else if(ccd.ColumnType == ColumnType.SmallText)
                                {
                                    bf = new DCSmallTextBoundField();
                                }
                                else if(ccd.ColumnType == ColumnType.MiddleText)
                                {
                                    bf = new DCMiddleTextBoundField();
                                }
                                else if (ccd.ColumnType == ColumnType.LongText)
                                {
                                    DCLongTextBoundField textField = new DCLongTextBoundField();
                                    bf = textField;
                                    // HTML-formatted long text is written out without encoding.
                                    if (ccd.TextAsHtml) {
                                        bf.HtmlEncode = false;
                                    }
                                    // For Excel export the long text is not cut short; MaxLength
                                    // -1 is set only in that case.
                                    if (ExportToExcel)
                                        textField.MaxLength = -1;
                                }
                                else if (ccd.ColumnType == ColumnType.Integer)
                                {
                                    DCIntegerBoundField dciBf = new DCIntegerBoundField();
                                    dciBf.FormatValue = ccd.FormatValue;
                                    bf = dciBf;
                                }
                                else if (ccd.ColumnType == ColumnType.Double)
                                {
                                    DCDoubleBoundField cndBf = new DCDoubleBoundField();
                                    cndBf.FormatValue = ccd.FormatValue;
                                    bf = cndBf;
                                }
                                else if (ccd.ColumnType == ColumnType.DateTime)
                                {
                                    DCDateTimeBoundField dtf = new DCDateTimeBoundField();
                                    dtf.DateTimeType = (DateTimeType)ccd.DateTimeType;
                                    dtf.FormatValue = ccd.FormatValue;
                                    bf = dtf;
                                }
                                else if (ccd.ColumnType == ColumnType.Boolean)
                                {
                                    bf = new DCBoolBoundField();
                                }
                                else if (ccd.ColumnType == ColumnType.Guid)
                                {
                                    bf = new DCGuidBoundField();
                                }
                                else if (ccd.ColumnType == ColumnType.ClassLink)
                                {
                                    DCClassLinkBoundField clbf = new DCClassLinkBoundField();
                                    clbf.IsPerson = ccd.ClassLinkIsPerson.HasValue && ccd.ClassLinkIsPerson.Value;
                                    // ClassLinkType is read with .Value, so a ClassLink column
                                    // needs it set. MultiLink makes the field multi-select and,
                                    // further down, unsortable.
                                    clbf.MultiSelect = (ccd.ClassLinkType.Value == (int)ClassLinkType.MultiLink);
                                    clbf.NavigateBackUrl = returnUrl;

                                    // A missing setting counts as No.
                                    if (ccd.ClassLinkShowLinkInGrid == null)
                                    {
                                        clbf.ShowLinkInGrid = ClassLinkShowLinkInGridType.No;
                                    }
                                    else
                                    {
                                        clbf.ShowLinkInGrid = (ClassLinkShowLinkInGridType)ccd.ClassLinkShowLinkInGrid.Value;
                                    }

                                    // When the column gives no value, the field's own default is
                                    // left. When it does, DisableClassLinkAsLink on the grid can
                                    // still force the link off.
                                    if (ccd.ClassLinkInGridIsClickable != null)
                                    {
                                        clbf.LinkInGridIsClickable = ccd.ClassLinkInGridIsClickable.Value 
                                            && !DisableClassLinkAsLink;
                                    }

                                    // For a column that points through QueryMultiColumnId, the
                                    // foreign class comes from that other column definition
                                    // instead of this one.
                                    if (ccd.QueryMultiColumnId != null)
                                    {
                                        ColumnClassDef inner = BL.Instance.ColumnClassDef.GetById(ccd.QueryMultiColumnId.Value);
                                        clbf.ForeingClassDefId = inner.ClassLinkForeingClassDefId;
                                    }
                                    else
                                    {
                                        clbf.ForeingClassDefId = ccd.ClassLinkForeingClassDefId;
                                    }

                                    clbf.ClassLinkWithoutHtml = ClassLinkWithoutHtml;
                                    clbf.RedirectContentPageId = ccd.ClassLinkRedirectContentPageId;
                                    clbf.RedirectUrlIdName = ccd.ClassLinkRedirectUrlIdName;
                                    bf = clbf;
                                }
                                else if (ccd.ColumnType == ColumnType.ClassDef)
                                {
                                    DCClassDefBoundField cdlbf = new DCClassDefBoundField();
                                    bf = cdlbf;
                                }
                                else if (ccd.ColumnType == ColumnType.Color)
                                {
                                    DCColorBoundField cbf = new DCColorBoundField();
                                    cbf.ShowHexa = ccd.ColorShowHexa;
                                    cbf.ShowRGB = ccd.ColorShowRGB;
                                    bf = cbf;
                                }
                                else if (ccd.ColumnType == ColumnType.ServerImage)
                                {
                                    DCServerImageBoundField cimgBf = new DCServerImageBoundField();
                                    bf = cimgBf;
                                }
                                else if (ccd.ColumnType == ColumnType.File)
                                {
                                    DCFileBoundField fileBf = new DCFileBoundField();
                                    fileBf.ExportToExcel = ExportToExcel;
                                    bf = fileBf;
                                }

                                // Column types not matched above leave bf null, so such columns
                                // get no field and no index entry.
                                if (bf != null)
                                {
                                    bf.HeaderText = ccdus.Name;
                                    // File columns and multi-link columns get no sort expression,
                                    // so they cannot be sorted. For example, with a prefix of "P",
                                    // a single ClassLink column with Id 42 sorts by "P42" followed
                                    // by TI.dCh25, and an Integer column with Id 42 sorts by
                                    // "P42".
                                    if ((ccd.ColumnType != ColumnType.File)
                                        && !(ccd.ColumnType == ColumnType.ClassLink && ccd.ClassLinkType.Value == (int)ClassLinkType.MultiLink))
                                    {
                                        bf.SortExpression = SortColumnPrefix + ccd.Id + ((ccd.ColumnType == ColumnType.ClassLink) ? TI.dCh25 : string.Empty);
                                    }
                                    // ColumnId links the field back to its definition;
                                    // CalculateSum uses it to match footers.
                                    bf.ColumnId = ccd.Id;

                                    Columns.Add(bf);
                                    // Unlike the system branch, this uses Hashtable.Add with no
                                    // ContainsKey check, so a second column with the same Id
                                    // throws ArgumentException.
                                    indexes.Add(ccd.Id, Columns.Count - 1);
                                }
                            }
                        }
                    }
                }
            }

            // Command columns are added last, so the delete column always ends up rightmost.
            CreateCommandColumns();
        }

        /// <summary>
        /// Adds the leading columns: row index, id and, in archive mode, the history, version,
        /// updater and update-date columns. They appear before the data columns added by
        /// CreateColumns.
        /// </summary>
        private void ConfidencialIndexes(IClassDefBase classDef, bool isModeArchive, ColumnClassDefUserSetList colsUs)
        {
            if (ShowRowIndex)
            {
                // Empty row-index column with a fixed width of 30 pixels; it has no data field and
                // no sort expression.
                BoundField bf = new BoundField();
                bf.HeaderText = string.Empty;
                bf.SortExpression = string.Empty;
                bf.DataField = string.Empty;
                bf.ItemStyle.Width = Unit.Pixel(30);
                Columns.Add(bf);
            }

            ColumnClassDefUserSet isObvdc;
            bool show = true;

            // Settings for the id column, found by the code TI.dCh6; may be null when the list has
            // no such column.
            isObvdc = colsUs.GetByCode(TI.dCh6);
            // With no class definition the id column is hidden. For a class with a column list it
            // follows the visibility and ShowInList of the id column's settings. In every other
            // case it is shown.
            if (classDef == null)
            {
                show = false;
            }
            else if (classDef.EntityType == ClassDefEntityType.ClassDef && colsUs != null && colsUs.Count > 0)
            {
                show = (isObvdc != null && (isObvdc.Visible && isObvdc.Entity.ShowInList));
            }
            if (show)
            {
                IdBoundField idbf = new IdBoundField();
                // In archive mode the id never links, whatever ColumnIdIsClickable says.
                idbf.IsClickable = ColumnIdIsClickable && !isModeArchive;
                if (!string.IsNullOrEmpty(IdNavigateUrl))
                {
                    idbf.NavigateUrl = IdNavigateUrl;
                }
                idbf.ShowContextMenu = ShowContextMenu;
                Columns.Add(idbf);
                ColumnIndex_Id = Columns.Count - 1;

                // The id column is indexed under its definition Id only when its settings exist;
                // CreateColumns skips that column later, so this is its only index entry.
                if (isObvdc != null) { IndexedColumns.Add(isObvdc.Entity.Id, ColumnIndex_Id); }
            }

            if (isModeArchive)
            {
                // Archive mode needs classDef and an id column in colsUs for this class. The id
                // column's definition Id goes into the history link format.
                ColumnClassDef ccd = (colsUs.GetByCode(classDef.Id, TI.dCh6)).Entity;

                ImageBoundField historyBf = new ImageBoundField();
                historyBf.HeaderText = string.Empty;
                historyBf.ImageUrl = TI.dCh23;
                historyBf.LinkFormat = TI.dCh24 + ccd.Id + TI.dCh26;
                historyBf.AlternateText = CL.History;
                Columns.Add(historyBf);

                // Version link built from two data fields, TI.dCh27 and TI.dCh28, through the
                // TI.dCh29 format; it shows and sorts by TI.dCh27.
                HyperLinkField sbf = new HyperLinkField();
                sbf.HeaderText = CL.VersionSmall;
                sbf.DataTextField = TI.dCh27;
                sbf.DataNavigateUrlFields = new string[] { TI.dCh27, TI.dCh28 };
                sbf.DataNavigateUrlFormatString = TI.dCh29;
                sbf.SortExpression = TI.dCh27;
                sbf.ItemStyle.Width = Unit.Pixel(40);
                Columns.Add(sbf);

                BoundField ubf = new BoundField();
                ubf.HeaderText = CL.Updater;
                ubf.DataField = TI.dCh30;
                Columns.Add(ubf);

                BoundField ddf = new BoundField();
                ddf.HeaderText = CL.UpdatedS;
                ddf.DataField = TI.dCh41;
                ddf.DataFormatString = TI.dCh31;
                Columns.Add(ddf);
            }
        }

        private void CreateCommandColumns()
        {
            // EnableDelete is read here only, so changing it after CreateColumns has no effect
            // until the next rebuild.
            if (EnableDelete)
            {
                CommandField cmdField = new CommandField();
                cmdField.ButtonType = ButtonType.Image;
                cmdField.DeleteImageUrl = TI.dCh32;
                cmdField.DeleteText = CL.Delete;
                cmdField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
                cmdField.ItemStyle.Width = Unit.Pixel(20);
                cmdField.ShowDeleteButton = true;
                Columns.Add(cmdField);

                // Records where the delete column sits, for the base grid.
                DeleteColumnIndex = Columns.Count - 1;
            }
        }

        /// <summary>
        /// Null leaves the deleted-by and deleted-date columns as built; true or false sets their
        /// visibility on each render.
        /// </summary>
        public bool? ShowDeletedColumns
        {
            get { return (bool?)ViewState[TI.dCh33]; }
            set { ViewState[TI.dCh33] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The scan runs from the last column down and matches exactly on the data field of
            // bound fields or the text field of hyperlink fields. It stops after two matches, so
            // only the last two matching columns change.
            bool? showDeletedCols = ShowDeletedColumns;
            if (showDeletedCols != null)
            {
                int matchCount = 0;
                for (int i = Columns.Count - 1; i >= 0; i--)
                {
                    DataControlField dcf = Columns[i];
                    BoundField bf = dcf as BoundField;
                    HyperLinkField hlf = dcf as HyperLinkField;
                    string fieldName = (bf != null) ? bf.DataField : ((hlf != null) ? hlf.DataTextField : null);
                    if (fieldName != null)
                    {
                        if (string.Compare(fieldName, TI.dCh15) == 0
                            || string.Compare(fieldName, TI.dCh14) == 0)
                        {
                            dcf.Visible = (bool)showDeletedCols;
                            matchCount++;
                            if (matchCount >= 2)
                                break;
                        }
                    }
                }
            }
            // Runs on every render, so footers follow the current filter or fall back to stored
            // text.
            CalculateSum();
        }

        /// <summary>
        /// Fills footer text for sum columns. It needs DataSourceObject to be an
        /// EntityObjectDataSource whose Filter is a DataRowFilter, and the casts throw otherwise.
        /// Nothing happens when DataParent is null.
        /// </summary>
        private void CalculateSum()
        {
            if (DataParent!=null)
            {
                EntityObjectDataSource edso = (EntityObjectDataSource)DataSourceObject;
                DataRowFilter filter = (DataRowFilter)edso.Filter;
                ColumnClassDef ccd;

                // Querying needs both a filter and at least one recorded sum column; the result is
                // keyed by a prefix plus the column Id, such as TI.dCh34 followed by 42 for the
                // minimum of column 42.
                if (filter != null && ColumnsSum != null)
                {
                    ShowFooter = true;
                    Hashtable tableResult = BL.Instance.DataRow.GetSumData(filter,DataParent,ColumnsSum);

                    // Starts a new footer table so earlier text does not mix with the current
                    // results.
                    TableFooters = new Hashtable();
                    Hashtable colCache = new Hashtable();
                    for(int i=0;i < Columns.Count; i++)
                    {
                        DataControlField dcf = Columns[i];
                        DataBoundFieldBase dbf = dcf as DataBoundFieldBase;
                        if(dbf !=null)
                        {
                            // Short description fields are left out, so the cache maps each column
                            // Id to its type-driven field. Hashtable.Add throws if two fields
                            // share a ColumnId.
                            if (!(dcf is DCShortDescriptionBoundField))
                            {
                                colCache.Add(dbf.ColumnId, dbf);
                            }
                        }
                    }
                    for (int i = 0; i < ColumnsSum.Count; i++)
                    {
                        ccd = ColumnsSum[i];
                        // Sum columns with no field in the grid, for example because they are
                        // hidden, are skipped.
                        if (colCache.ContainsKey(ccd.Id))
                        {
                            BoundField bf = (BoundField)colCache[ccd.Id];

                            if(ccd.ColumnType==ColumnType.DateTime)
                            {
                                string formatValue = string.Empty;

                                // With no summary format set, the footer uses the same date format
                                // as the grid cells.
                                if (string.IsNullOrEmpty(ccd.FormatValueSumRow))
                                {
                                    formatValue = TI.dCh21 + Common.Controls.Items.DateTimeItem.GetFormat((DateTimeType)ccd.DateTimeType) + TI.dCh22;
                                }
                                else
                                {
                                    formatValue = ccd.FormatValueSumRow;
                                }

                                DateTime? minFormatValue = (DateTime?)tableResult[TI.dCh34+ccd.Id];
                                DateTime? maxFormatValue = (DateTime?)tableResult[TI.dCh35 + ccd.Id];

                                string valueMin = string.Empty;
                                string valueMax = string.Empty;
                                if(minFormatValue!=null)
                                    valueMin= string.Format(formatValue, (DateTime)minFormatValue);
                                if (maxFormatValue != null)
                                    valueMax = string.Format(formatValue, (DateTime)maxFormatValue);
                                // The footer is empty only when both min and max are null; when
                                // one is null, its place in the TI.dCh36 format is an empty
                                // string.
                                if (minFormatValue != null || maxFormatValue != null)
                                {
                                    bf.FooterText = string.Format(TI.dCh36, valueMin, valueMax, CL.Min, CL.Max);
                                }
                                else
                                {
                                    bf.FooterText = string.Empty;
                                }
                                TableFooters.Add(ccd.Id, bf.FooterText);
                            }
                            else if (ccd.ColumnType == ColumnType.Integer || ccd.ColumnType == ColumnType.Double)
                            {
                                object minValue = tableResult[TI.dCh34 + ccd.Id];
                                object maxValue = tableResult[TI.dCh35 + ccd.Id];
                                object avgValue = tableResult[TI.dCh37 + ccd.Id];
                                object sumValue = tableResult[TI.dCh38 + ccd.Id];

                                // When a summary format is set, each non-null value is formatted
                                // on its own. Otherwise the raw values go straight into the
                                // TI.dCh39 format.
                                if(!string.IsNullOrEmpty(ccd.FormatValueSumRow))
                                {
                                    if (minValue != null) minValue = string.Format(ccd.FormatValueSumRow, minValue);
                                    if (maxValue != null) maxValue = string.Format(ccd.FormatValueSumRow, maxValue);
                                    if (avgValue != null) avgValue = string.Format(ccd.FormatValueSumRow, avgValue);
                                    if (sumValue != null) sumValue = string.Format(ccd.FormatValueSumRow, sumValue);
                                }

                                // Only Integer and Double columns get these four values. Sum
                                // columns of other types get no footer and no TableFooters entry.
                                if (minValue != null || maxValue != null || avgValue != null || sumValue != null)
                                {
                                    bf.FooterText = string.Format(TI.dCh39, minValue, maxValue, avgValue, sumValue, CL.Min, CL.Max, CL.Average, CL.Sum);
                                }
                                else
                                {
                                    bf.FooterText = string.Empty;
                                }
                                TableFooters.Add(ccd.Id, bf.FooterText);
                            }
                        }
                    }
                }
                else if(TableFooters!=null)
                {
                    // Set footer when postback
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        // Footer text is matched by ColumnId, so it lands on the right column even
                        // if the column order has changed since it was stored.
                        DataControlField dcf = Columns[i];
                        DataBoundFieldBase dbf = dcf as DataBoundFieldBase;

                        if (dbf != null && TableFooters.ContainsKey(dbf.ColumnId))
                            dcf.FooterText=(string)TableFooters[dbf.ColumnId];
                    }
                }
                else
                {
                    // With no filter and no stored footers, the footer row is hidden.
                    ShowFooter=false;
                }
            }
        }

        private bool exportToExcel;
        /// <summary>
        /// Read by CreateColumns for long-text and file fields, so set it before the columns are
        /// built.
        /// </summary>
        public bool ExportToExcel
        {
            get { return exportToExcel; }
            set { exportToExcel = value; }
        }

        private bool enableDelete;
        public bool EnableDelete
        {
            get { return enableDelete; }
            set { enableDelete = value; }
        }

        private string idNavigateUrl;
        /// <summary>
        /// When not empty, it replaces the id column's default navigate URL.
        /// </summary>
        public string IdNavigateUrl
        {
            get { return idNavigateUrl; }
            set { idNavigateUrl = value; }
        }

        private string navigateBackUrl;
        /// <summary>
        /// Turned into a ReturnUrl query fragment by GetReturnUrl inside CreateColumns.
        /// </summary>
        public string NavigateBackUrl
        {
            get { return navigateBackUrl; }
            set { navigateBackUrl = value; }
        }
    }
}
