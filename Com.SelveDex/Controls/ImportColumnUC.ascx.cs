/*
 * Edits the import settings for one class-definition column. SetClassDefColumn must run first: it
 * stores the column, chooses which null-value editor and option panels apply, and fills the
 * class-link column list. The Data setter then loads a saved ImportColumn into the controls, and
 * the getter builds a new one from them. When remapping is on, the user picks a class definition
 * or a query of the same model, and DrawRemapColumns builds one textbox per source column. It
 * keeps their ids in view state so the getter can read them back. The column itself is held only
 * in a field, while ids, the model id and the flags live in view state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public partial class ImportColumnUC : UserControlBaseUC
    {
        /// <summary>
        /// Both flags are seeded here because their getters unbox view state directly. Reading a
        /// key that was never set would throw.
        /// </summary>
        public ImportColumnUC()
            : base()
        {
            this.EnableRemapColumn = true;
            this.EnableMapingColumn = true;
        }

        #region Properties

        /// <summary>
        /// Holds the model of the column's parent class definition, or 0 when that parent is not
        /// found. The remap drop-downs are bound from it. Reading it before SetClassDefColumn has
        /// stored a value throws, because a missing view-state entry cannot be unboxed to int.
        /// </summary>
        private int _modelId
		{
			get
			{
				return (int)this.ViewState["_modelId"];
			}
			set
			{
				this.ViewState["_modelId"] = value;
			}
		}

        /// <summary>
        /// Kept in view state so it survives postbacks. The Data getter copies it into
        /// ImportColumn.ColumnClassDefId.
        /// </summary>
        public int ClassDefColumnId
		{
			get
			{
                return (int)this.ViewState["_ClassDefColumnId"];
			}
			set
			{
                this.ViewState["_ClassDefColumnId"] = value;
			}
		}

        /// <summary>
        /// List of ids of remap columns.
        /// </summary>
        private List<int> _ctlIds
        {
            // Null until DrawRemapColumns first draws a table. Each draw replaces the list, in the
            // same order as the textboxes named "tbRemapColumn_" plus id, and the Data getter
            // reads only those ids.
            get
            {
                return (List<int>)this.ViewState["_ctlIds"];
            }
            set
            {
                this.ViewState["_ctlIds"] = value;
            }
        }

        /// <summary>
        /// Is display set remap columns.
        /// </summary>
        public bool EnableRemapColumn
        {
            get
            {
                return (bool)this.ViewState["_EnableRemapColumn"];
            }
            set
            {
                this.ViewState["_EnableRemapColumn"] = value;
            }
        }

        /// <summary>
        /// Is enable check mapping column.
        /// </summary>
        public bool EnableMapingColumn
        {
            get
            {
                return (bool)this.ViewState["_EnableMapingColumn"];
            }
            set
            {
                this.ViewState["_EnableMapingColumn"] = value;
            }
        }

        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Textboxes added at run time are not kept between requests, so they are rebuilt on
            // every postback. That lets their posted text be restored and lets FindControl in the
            // Data getter locate them.
            if (IsPostBack)
            {
                DrawRemapColumns();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Applied at pre-render, so a flag set at any earlier point in the request still takes
            // effect. The remap flag hides its checkbox, while the mapping flag only disables its
            // checkbox and leaves its checked state visible.
            this.chbRemapColumn.Visible = this.EnableRemapColumn;
            this.chbMapingColumn.Enabled = this.EnableMapingColumn;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Not stored in view state, so it is null on a postback until SetClassDefColumn runs
        /// again. Data, SetPanelsVisibility and DrawRemapColumns all read its ColumnType.
        /// </summary>
        private ColumnClassDef _column;
        /// <summary>
        /// Binds the control to a column definition and prepares every type-dependent part of the
        /// form. It must run before the Data setter, which reads _column and relies on the lists
        /// filled here.
        /// </summary>
        public void SetClassDefColumn(ColumnClassDef column)
        {
            this._column = column;

            ClassDef parentClassDef = BL.Instance.ClassDef.GetById(column.ParentId);
            _modelId = parentClassDef == null ? 0 : parentClassDef.ModelId;

            this.ClassDefColumnId = column.Id;
            this.columnName.Text = column.Name;
            this.chbMandatory.Checked = column.Mandatory;
            this.columnType.Text = GetColumnTypeText(column);

            // Import cannot be switched for system columns, but the checkbox keeps whatever state
            // Data gives it.
            this.chbColumnImport.Enabled = !column.IsSystemColumn;

            if (column.ColumnType == ColumnType.ClassLink)
            {

                // The row offering creation of new linked values is hidden for every class-link
                // column.
                this.trClassLinkNew.Visible = false;
				// ClassLinkIsPerson must have a value for class-link columns, or .Value throws;
				// person links offer fixed pseudo-columns numbered 1 to 7, the ids the import reads.
				if (column.ClassLinkIsPerson.Value)
				{
					this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeFullNameDisplayName, "1"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeLoginDisplayName, "2"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeEmailDisplayName, "3"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypePhoneDisplayName, "4"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeHiredDisplayName, "5"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeFiredDisplayName, "6"));
                    this.ddlClassLinkColumn.Items.Add(new ListItem(Resources.Strings.PersonColumnTypeStatusDisplayName, "7"));
				}
				else
				{
                    // Offers the columns of the linked class definition, minus system columns and
                    // any column whose type is not in the listed set. For example, a DateTime or
                    // Boolean column of the linked class is dropped. Display and value fields come
                    // from the drop-down's own binding settings.
                    ColumnClassDefList list = new ColumnClassDefList();
                    list.AddRange(BL.Instance.ColumnClassDef.GetAll().GetByParentId(column.ClassLinkForeingClassDefId.Value));
                    list.DeleteSystemColumns(true, false, false);
       				list.DeleteColumnsWithNotType(new ColumnType[] { ColumnType.Color, ColumnType.Double, ColumnType.Guid, ColumnType.Integer, ColumnType.SmallText, ColumnType.LongText, ColumnType.MiddleText, ColumnType.ServerImage });
                    this.ddlClassLinkColumn.DataSource = list;
                    this.ddlClassLinkColumn.DataBind();
				}
			}

            // At most one null-value editor is shown per type, and File and ClassDef show none.
            // Integer and ClassLink share the integer editor, so a class-link null value is
            // entered as a number.
            ColumnType type = column.ColumnType;
            this.tbNullValue.Visible = type == ColumnType.SmallText || type == ColumnType.LongText || type == ColumnType.MiddleText;
            this.inNullValue.Visible = type == ColumnType.Integer || type == ColumnType.ClassLink;
            this.douNullValue.Visible = type == ColumnType.Double;
            this.dateNullValue.Visible = type == ColumnType.DateTime;
            this.ynNullValue.Visible = type == ColumnType.Boolean;
            this.guidNullValue.Visible = type == ColumnType.Guid;
            this.colNullValue.Visible = type == ColumnType.Color;
            this.siNullValue.Visible = type == ColumnType.ServerImage;

            if (type == ColumnType.DateTime)
            {
                // The date editor takes the column's own date-time kind, so the null value is
                // entered at the same precision as the column.
                this.dateNullValue.DateTimeType = (DateTimeType)column.DateTimeType;
            }
        }

        /// <summary>
        /// Joins the type's display name with its extra info when there is any. For example,
        /// display name X with info Y gives "X (Y)", and empty info gives just "X". It is used both
        /// for this column and for each row of the remap table.
        /// </summary>
        private string GetColumnTypeText(ColumnClassDef column)
        {
            string text = BL.Instance.ColumnClassDef.GetColumnTypeDisplayName(column.ColumnType);
            string textDesc = BL.Instance.ColumnClassDef.GetColumnTypeInfo1(column);
            if (!string.IsNullOrEmpty(textDesc))
            {
                text = text + " (" + textDesc + ")";
            }

            return text;
        }

        /// <summary>
        /// Get and set Data.
        /// </summary>
        public ImportColumn Data
        {
            set
            {
                // Renames the control after the column, so a ColumnClassDefId of 42 gives
                // "forAddUC_42". Child controls and client ids therefore differ per column.
                this.ID = "forAddUC_" + value.ColumnClassDefId;

                this.name.Text = value.ColumnName;
                this.defaultValue.Text = value.DefaultValue;
                this.chbMapingColumn.Checked = value.MapingColumn;
                this.chbColumnImport.Checked = value.ColumnImport;
                this.chTextToUpper.Checked = value.TextToUpper;
                this.chTextToLower.Checked = value.TextToLower;
                this.chTextTrim.Checked = value.TextTrim;
                this.ddlDateFormatType.SelectedValue = value.DateFormatType;
                this.tbBoolTrue.Text = value.BoolTrue;
                this.tbBoolFalse.Text = value.BoolFalse;
                this.ddlBoolOtherValue.SelectedValue = value.BoolOtherValue;
                // GuidItem.ItemDefaultValue is the "nothing selected" item value in every
                // drop-down here. Null ids are mapped to it, and the getter maps it back to null.
                this.ddlClassLinkColumn.SelectedValue = value.ClassLinkColumnId.HasValue ? value.ClassLinkColumnId.Value.ToString() : GuidItem.ItemDefaultValue;
                this.chbClassLinkCreateNewValue.Checked = value.ClassLinkCreateNewValue;

                // An empty saved format clears the selection instead of looking up an empty value.
                if (string.IsNullOrEmpty(value.ColorFormat))
                {
                    this.ddlColorFormat.SelectedIndex = -1;
                }
                else
                {
                    this.ddlColorFormat.SelectedValue = value.ColorFormat;
                }
                // Order matters in what follows. The handler is called directly to bind the
                // class-definition and query lists before their SelectedValue is set below. When
                // remapping is on, it also clears the name set above, because the remap source
                // replaces the plain name.
                SetPanelsVisibility();
                this.chbRemapColumn.Checked = value.EnableRemapColumn;
                this.chbRemapColumn_CheckedChanged(this.chbRemapColumn, EventArgs.Empty);

                this.ddlClassDefRemapColumn.SelectedValue = value.RemapColumnClassDefId.HasValue ? value.RemapColumnClassDefId.Value.ToString() : GuidItem.ItemDefaultValue;
                this.ddlQueryRemapColumn.SelectedValue =  value.RemapColumnQueryId.HasValue ? value.RemapColumnQueryId.Value.ToString() : GuidItem.ItemDefaultValue;
                // Builds the return-column list and the per-column textboxes for the chosen
                // source. Both must exist before the return column is selected and the loop below
                // fills the textboxes.
                SetRemapColumns();
                this.ddlReturnColumnRemapColumn.SelectedValue = value.RemapColumnReturnColumnClassDefId.HasValue ? value.RemapColumnReturnColumnClassDefId.Value.ToString() : GuidItem.ItemDefaultValue;
                if (value.EnableRemapColumn)
                {
                    for (int i = 0; i < value.RemapColumns.Count; i++)
                    {
                        ImportColumnRemap item = value.RemapColumns[i];
                        // A saved remap whose column is no longer among the drawn textboxes is
                        // skipped silently.
                        TextBox tbCol = (TextBox)this.FindControl("tbRemapColumn_" + item.ColumnClassDefId);
                        if (tbCol != null)
                        {
                            tbCol.Text = item.ColumnName;
                        }
                    }
                }

                this.chbSetNull.Checked = value.NullValue;

                ColumnType type = _column.ColumnType;
                switch (type)
                {
                    case ColumnType.SmallText:
                    case ColumnType.LongText:
                    case ColumnType.MiddleText:
                        this.tbNullValue.Text = value.NullValueText;
                        break;
                    case ColumnType.Integer:
                    case ColumnType.ClassLink:
                        this.inNullValue.SetData(value.NullValueInt);
                        break;
                    case ColumnType.Double:
                        this.douNullValue.SetData(value.NullValueDouble);
                        break;
                    case ColumnType.DateTime:
                        this.dateNullValue.SetData(value.NullValueDateTIme);
                        break;
                    case ColumnType.Boolean:
                            bool? bBool = null;
                            // The boolean null value is stored as an int. Only 1 reads as true, so
                            // 0 or 2 both give false, and null gives no selection.
                            if (value.NullValueInt != null)
                                bBool = (value.NullValueInt.Value == 1);
                            this.ynNullValue.SetData(bBool);
                        break;
                    case ColumnType.Guid:
                        this.guidNullValue.SetData(value.NullValueText);
                        break;
                    case ColumnType.Color:
                        this.colNullValue.SetData(value.NullValueInt);
                        break;

                    case ColumnType.ServerImage:
                        this.siNullValue.SetData(value.NullValueText);                        
                        break;
                    // File and ClassDef have no null-value editor, so nothing is loaded; any
                    // other unlisted type throws.
                    case ColumnType.File:
                        break;
                    case ColumnType.ClassDef:
                        break;
                    default:
                        throw new ApplicationException("Column type not implemented: " + this._column.ColumnType.ToString());
                }
            }
            get
            {
                // Builds a fresh ImportColumn from the current control state, mirroring the
                // setter. _column must already be set for the type switch below.
                ImportColumn curr = new ImportColumn();
                curr.ColumnName = this.name.Text;
                curr.ColumnClassDefId = this.ClassDefColumnId;
                curr.DefaultValue = this.defaultValue.Text;
                curr.MapingColumn = this.chbMapingColumn.Checked;
                curr.ColumnImport = this.chbColumnImport.Checked;
                curr.TextToUpper = this.chTextToUpper.Checked;
                curr.TextToLower = this.chTextToLower.Checked;
                curr.TextTrim = this.chTextTrim.Checked;
                curr.DateFormatType = this.ddlDateFormatType.SelectedValue;
                curr.BoolTrue = this.tbBoolTrue.Text;
                curr.BoolFalse = this.tbBoolFalse.Text;
                curr.BoolOtherValue = this.ddlBoolOtherValue.SelectedValue;
                // Any value other than the marker must be integer text or int.Parse throws. The
                // person pseudo-column values 1 to 7 parse directly.
                curr.ClassLinkColumnId = (this.ddlClassLinkColumn.SelectedValue == GuidItem.ItemDefaultValue)? null: (int?)int.Parse(this.ddlClassLinkColumn.SelectedValue);
                curr.ClassLinkCreateNewValue = this.chbClassLinkCreateNewValue.Checked;
                curr.ColorFormat = this.ddlColorFormat.SelectedValue == GuidItem.ItemDefaultValue ? null : this.ddlColorFormat.SelectedValue;
                curr.EnableRemapColumn = this.chbRemapColumn.Checked;

                curr.RemapColumnClassDefId = (this.ddlClassDefRemapColumn.SelectedValue == GuidItem.ItemDefaultValue) ? null : (int?)int.Parse(this.ddlClassDefRemapColumn.SelectedValue);
                curr.RemapColumnQueryId = (this.ddlQueryRemapColumn.SelectedValue == GuidItem.ItemDefaultValue) ? null : (int?)int.Parse(this.ddlQueryRemapColumn.SelectedValue);
                // An empty string is also treated as none, because DrawRemapColumns can clear this
                // list without adding the marker item. That leaves SelectedValue empty.
                curr.RemapColumnReturnColumnClassDefId = (this.ddlReturnColumnRemapColumn.SelectedValue == GuidItem.ItemDefaultValue || this.ddlReturnColumnRemapColumn.SelectedValue == string.Empty) ? null : (int?)int.Parse(this.ddlReturnColumnRemapColumn.SelectedValue);
                // Remap entries are collected only when remapping is on and a table has been
                // drawn. Otherwise RemapColumns is not assigned here.
                if (curr.EnableRemapColumn && this._ctlIds != null)
                {
                    curr.RemapColumns = new ImportColumnRemapList();
                    for (int i = 0; i < this._ctlIds.Count; i++)
                    {
                        int item = this._ctlIds[i];
                        TextBox tbCol = (TextBox)this.FindControl("tbRemapColumn_" + item);
                        if (tbCol != null)
                        {
                            string tbColText = tbCol.Text;
                            // Only filled rows are kept. With ids [5, 8, 9] and text typed only
                            // for 8, the list holds a single entry for 8.
                            if (!string.IsNullOrEmpty(tbColText))
                            {
                                ImportColumnRemap col = new ImportColumnRemap();
                                col.ColumnClassDefId = item;
                                col.ColumnName = tbColText;
                                curr.RemapColumns.Add(col);
                            }
                        }
                    }
                }
                curr.NullValue = this.chbSetNull.Checked;

                ColumnType type = _column.ColumnType;
                switch (type)
                {
                    case ColumnType.SmallText:
                    case ColumnType.LongText:
                    case ColumnType.MiddleText:
                        curr.NullValueText = this.tbNullValue.Text;
                        break;
                    case ColumnType.Integer:
                    case ColumnType.ClassLink:
                        curr.NullValueInt = (int?)inNullValue.GetData();
                        break;
                    case ColumnType.Double:
                        curr.NullValueDouble = (double?)douNullValue.GetData();
                        break;
                    case ColumnType.DateTime:
                        curr.NullValueDateTIme = (DateTime?)dateNullValue.GetData();
                        break;
                    case ColumnType.Boolean:
                        var bval = ynNullValue.GetValueNullBool();
                        // Encodes true as 1 and false as 0, the same convention the setter
                        // decodes.
                        curr.NullValueInt = bval == null ? null : (int?)(bval.Value ? 1 : 0);
                        break;
                    case ColumnType.Guid:
                        curr.NullValueText = this.guidNullValue.GetDataAsString();
                        break;
                    case ColumnType.Color:
                        curr.NullValueInt = (int?)colNullValue.GetData();
                        break;
                    case ColumnType.ServerImage:
                        curr.NullValueText = this.siNullValue.GetDataAsString();
                        break;
                    case ColumnType.File:
                    case ColumnType.ClassDef:

                        break;
                    default:
                        throw new ApplicationException("Column type not implemented: " + this._column.ColumnType.ToString());
                }

                return curr;
            }
        }

        /// <summary>
        /// Panel visibility depends only on the column type, so this handler simply reapplies it.
        /// </summary>
        protected void descColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPanelsVisibility();
        }

        /// <summary>
        /// Resets all five panels, then shows at most the one that matches the type. Integer,
        /// Double, Guid, ServerImage, File and ClassDef columns show no option panel.
        /// </summary>
        private void SetPanelsVisibility()
        {
            pText.Visible = false;
            pDate.Visible = false;
            pBool.Visible = false;
            pClassLink.Visible = false;
            pColor.Visible = false;

            pText.Visible = _column.ColumnType == ColumnType.SmallText || _column.ColumnType == ColumnType.LongText || _column.ColumnType == ColumnType.MiddleText;
            pDate.Visible = _column.ColumnType == ColumnType.DateTime;
            pBool.Visible = _column.ColumnType == ColumnType.Boolean;
            pClassLink.Visible = _column.ColumnType == ColumnType.ClassLink;
            pColor.Visible = _column.ColumnType == ColumnType.Color;
        }

        /// <summary>
        /// When switched on, binds the class definitions and queries of _modelId and blanks the
        /// plain name. When switched off, each list holds just the marker item, so index 0 means no
        /// source. SetRemapColumns then updates the rows and the table either way.
        /// </summary>
        protected void chbRemapColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbRemapColumn.Checked)
            {
                this.ddlClassDefRemapColumn.DataSource = BL.Instance.ClassDef.GetAll().GetByModelId(this._modelId);
                this.ddlClassDefRemapColumn.DataBind();

                this.ddlQueryRemapColumn.DataSource = BL.Instance.Query.GetAll().GetByModelId(this._modelId);
                this.ddlQueryRemapColumn.DataBind();

                this.name.Text = string.Empty;
            }
            else
            {
                this.ddlClassDefRemapColumn.Items.Clear();
                this.ddlQueryRemapColumn.Items.Clear();

                this.ddlClassDefRemapColumn.Items.Add(new ListItem(string.Empty, GuidItem.ItemDefaultValue));
                this.ddlQueryRemapColumn.Items.Add(new ListItem(string.Empty, GuidItem.ItemDefaultValue));
            }

            this.SetRemapColumns();
        }

        protected void ddlQueryRemapColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The class definition and the query are alternative sources, so choosing one clears
            // the other.
            this.ddlClassDefRemapColumn.SelectedIndex = -1;
            this.SetRemapColumns();
        }

        protected void ddlClassDefRemapColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule in the other direction: choosing a class definition drops the query
            // choice.
            this.ddlQueryRemapColumn.SelectedIndex = -1;
            this.SetRemapColumns();
        }

        /// <summary>
        /// Treats SelectedIndex 0 or -1 as no choice. For example, with class definition index 3
        /// and query index 0, the query row hides while the return-column and column rows appear.
        /// </summary>
        private void SetRemapColumns()
        {
            this.pRemapColumn.Visible = this.chbRemapColumn.Checked;
            this.name.Visible = !this.chbRemapColumn.Checked;

            // Both source rows show while neither has a choice, and a choice in one hides the
            // other.
            this.trClassDefRemapColumn.Visible = this.ddlQueryRemapColumn.SelectedIndex <= 0;
            this.trQueryRemapColumn.Visible = this.ddlClassDefRemapColumn.SelectedIndex <= 0;

            bool enableReturnListRemapColumn = this.ddlQueryRemapColumn.SelectedIndex > 0 || this.ddlClassDefRemapColumn.SelectedIndex > 0;
            this.trReturnColumnRemapColumn.Visible = enableReturnListRemapColumn;
            this.trColumnsRemapColumn.Visible = enableReturnListRemapColumn;

            // Drawing comes last because DrawRemapColumns acts only when the columns row has just
            // been made visible.
            this.DrawRemapColumns();
        }

        /// <summary>
        /// Draw information about columns of the remap source.
        /// </summary>
        private void DrawRemapColumns()
        {
            // Does nothing while the columns row is hidden. A class-definition source loads its
            // columns through GetColumnsByHierarchy with no transaction. A query source uses the
            // query's id as the parent id for GetByParentId.
            if (this.trColumnsRemapColumn.Visible)
            {
                ColumnClassDefList columns = null;
                int classDefId = -1;
                if (this.ddlClassDefRemapColumn.SelectedIndex > 0)
                {
                    ClassDef classDef = BL.Instance.ClassDef.GetById((int.Parse(ddlClassDefRemapColumn.SelectedValue)));

                    columns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy((SqlTransaction)null, classDef);
                    classDefId = classDef.Id;
                }
                else if (this.ddlQueryRemapColumn.SelectedIndex > 0)
                {
                    classDefId = int.Parse(ddlQueryRemapColumn.SelectedValue);
                    columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId);
                }

                this.tdColumnsRemapColumn.Controls.Clear();
                if (columns != null)
                {
                    ColumnClassDefList listCl = new ColumnClassDefList();
                    listCl.AddRange(columns);
                    // Walks backwards so RemoveAt does not shift unvisited items. It drops class
                    // links that are multi-links or have a master column.
                    for (int i = listCl.Count - 1; i >= 0; i--)
                    {
                        if ((listCl[i].ColumnType == ColumnType.ClassLink && listCl[i].ClassLinkType == (int)ClassLinkType.MultiLink) ||
                            listCl[i].ColumnType == ColumnType.ClassLink && listCl[i].ClassLinkMasterColumnClassDefId != null)
                        {
                            listCl.RemoveAt(i);
                        }
                    }
                    listCl.DeleteSystemColumns(true, false, false);

                    // cols is copied before the type filter, so every remaining column gets a
                    // textbox. Only type-compatible columns reach the return-column list. For a
                    // Color target, for example, only Integer and Color columns can be returned.
                    ColumnClassDefList cols = new ColumnClassDefList();
                    cols.AddRange(listCl);
                    if (this._column.ColumnType == ColumnType.SmallText || this._column.ColumnType == ColumnType.LongText || this._column.ColumnType == ColumnType.ServerImage || this._column.ColumnType == ColumnType.MiddleText)
                        listCl.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.LongText, ColumnType.ServerImage, ColumnType.MiddleText);
                    else if (this._column.ColumnType == ColumnType.Integer)
                        listCl.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Color, ColumnType.ClassLink);
                    else if (this._column.ColumnType == ColumnType.Color)
                        listCl.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.Color);
                    else if (this._column.ColumnType == ColumnType.ClassLink)
                        listCl.DeleteColumnsWithNotType(ColumnType.Integer, ColumnType.ClassLink);
                    else
                        listCl.DeleteColumnsWithNotType(this._column.ColumnType);

                    // Remembers the earlier choice, resets and rebuilds the list, then restores
                    // that choice only when it is still among the new items.
                    string selVal = this.ddlReturnColumnRemapColumn.SelectedValue;
                    this.ddlReturnColumnRemapColumn.SelectedValue = GuidItem.ItemDefaultValue;
                    this.ddlReturnColumnRemapColumn.Items.Clear();
                    this.ddlReturnColumnRemapColumn.Items.Add(new ListItem(string.Empty, GuidItem.ItemDefaultValue));

                    this.ddlReturnColumnRemapColumn.DataSource = listCl;
                    this.ddlReturnColumnRemapColumn.DataBind();

                    if (this.ddlReturnColumnRemapColumn.Items.FindByValue(selVal) != null)
                    {
                        this.ddlReturnColumnRemapColumn.SelectedValue = selVal;
                    }

                    // These literals are rebuilt on every draw, so they are excluded from view
                    // state.
                    this.tdColumnsRemapColumn.Controls.Add(new Literal() { Text = "<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\"><tr style=\"font-weight: bold\"><td>" + Resources.Strings.ColumnNameLabelText + "&nbsp;</td><td>" + Resources.Strings.ColumnTypeLabelText + "</td><td></td></tr>", EnableViewState = false });

                    // Ids are recorded in the same order as the rows. The "tbRemapColumn_" plus id
                    // naming must match what the Data getter and setter look up.
                    this._ctlIds = new List<int>();
                    for (int i = 0; i < cols.Count; i++)
                    {
                        ColumnClassDef col = cols[i];
                        this._ctlIds.Add(col.Id);
                        this.tdColumnsRemapColumn.Controls.Add(new Literal() { Text = "<tr><td>", EnableViewState = false });

                        TextBox tbSelColName = new TextBox();
                        tbSelColName.ID = "tbRemapColumn_" + col.Id;

                        tbSelColName.Width = Unit.Percentage(98);

                        this.tdColumnsRemapColumn.Controls.Add(tbSelColName);

                        this.tdColumnsRemapColumn.Controls.Add(new Literal() { Text = "</td><td>", EnableViewState = false });

                        TextBox tbCol = new TextBox();
                        tbCol.ID = "tbRemapColumnInfo_" + col.Id;
                        // The second box is read-only and shows the source column's name with its
                        // parent, followed by its type text.
                        tbCol.ReadOnly = true;
                        tbCol.CssClass = FormBaseUC.FullWidthClass;
                        tbCol.Text = col.NameWithParent;
                        this.tdColumnsRemapColumn.Controls.Add(tbCol);
                        this.tdColumnsRemapColumn.Controls.Add(new Literal() { Text = "&nbsp;&nbsp;[" + GetColumnTypeText(col) + "]&nbsp;</td></tr>", EnableViewState = false });
                    }

                    this.tdColumnsRemapColumn.Controls.Add(new Literal() { Text = "</table>", EnableViewState = false });
                }
                else
                {
                    // With no source chosen, the return list is left with no items at all, not
                    // even the marker. The getter's empty-string check covers this.
                    this.ddlReturnColumnRemapColumn.Items.Clear();
                    this.tdColumnsRemapColumn.Controls.Clear();
                }
            }
        }

        /// <summary>
        /// Проверка истинности значений полей null value.
        /// </summary>
        internal void ValidateDoubles()
        {

            // All seven editors are checked, not only the visible one. The first failing check
            // ends the test, and the message names this column.
            if (!this.guidNullValue.Validate()
                || !this.douNullValue.Validate()
                || !this.inNullValue.Validate()
                || !this.dateNullValue.Validate()
                || !colNullValue.Validate()
                || !this.siNullValue.Validate()
                || !ynNullValue.Validate())
            {
                throw new ApplicationException(string.Format(Resources.Messages.YouMustSelectCorrectValueInField, this._column.Name));
            }
        }
        #endregion
    }
}
