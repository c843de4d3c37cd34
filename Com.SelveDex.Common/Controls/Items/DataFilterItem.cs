/*
 * Edits a nested data filter made of column, operator and value condition rows, grouped under
 * bracket rows, and keeps its state in a hidden field as length-prefixed text records. SetData
 * turns a DataFilter into that text. GetData parses it back, looks each column up in Columns and
 * checks data types, returning a DataFilter or null. In OnPreRender the control writes a script
 * that defines the column array and the handler procedures. ShowFilter then registers a startup
 * script that redraws each row and empties the hidden field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// INamingContainer prefixes the child IDs "pBody" and "hdnData" with this control's ID, so
    /// several instances can share a page.
    /// </summary>
    public class DataFilterItem : ItemBase, INamingContainer
    {
        /// <summary>
        /// Carries the serialised filter between server and browser. It is created in
        /// CreateChildControls, so every member that reads it relies on EnsureChildControls having
        /// run, which OnInit does.
        /// </summary>
        private HiddenField _hdnData;
        /// <summary>
        /// Only ever holds the closing table tags written in CreateChildControls.
        /// </summary>
        private LiteralControl _lcErrorMessage;
        /// <summary>
        /// Hosts the hidden field and the inline script; its ClientID identifies this instance in
        /// every generated script call.
        /// </summary>
        private System.Web.UI.WebControls.Panel _pBody;

        public DataFilterItem()
            : base()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Creating the children during Init makes _hdnData and _pBody exist before postback
            // data reaches the hidden field and before any property setter touches them.
            EnsureChildControls();
        }

        /// <summary>
        /// Entity the columns belong to. The Columns setter compares it with the first column's
        /// parent. When it is a class definition, AddJsColumnDefinitions uses it as the root of the
        /// emitted class tree. It is not kept in ViewState, so it must be set on each request.
        /// </summary>
        public IClassDefBase ParentData
        {
            get
            {
                return _ParentData;
            }
            set
            {
                _ParentData = value;
            }
        }
        private IClassDefBase _ParentData;
        public ColumnClassDefList Columns
        {
            get
            {
                // When no list is stored yet, an empty one is created and passed through the
                // setter, which also clears the hidden filter data.
                ColumnClassDefList cols = (ColumnClassDefList)ViewState["Columns"];
                if (cols == null)
                {
                    cols = new ColumnClassDefList();
                    this.Columns = cols;
                }

                return cols;
            }
            set
            {
                ViewState["Columns"] = value;

                // The stored filter survives only when the new columns belong to the current
                // parent, judged by the first column's ParentId and ParentColumnType. A null,
                // empty or foreign list clears the hidden data, because its column ids would not
                // resolve in GetData.
                if (
                   ParentData != null &&
                   value != null &&
                   value.Count > 0 &&
                   ParentData.Id == value[0].ParentId &&
                   ParentData.EntityType == value[0].ParentColumnType
                   ) return;

                // The child controls are created first, so _hdnData exists here.
                EnsureChildControls();
                _hdnData.Value = null;
            }
        }

        /// <summary>
        /// Parses the current hidden data and fails on the first row whose IsValid is false. A null
        /// or empty filter counts as valid, including the null that GetData returns for an unknown
        /// column.
        /// </summary>
        public override bool Validate()
        {
            DataFilter filter = GetDataAsFilter();
            if (filter != null && filter.FilterColumns != null && filter.FilterColumns.Count > 0)
            {
                for (int i = 0; i < filter.FilterColumns.Count; i++)
                {
                    DataFilterColumn fc = filter.FilterColumns[i];
                    if (fc.IsValid == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Global script variable for this instance; ClientID keeps it unique when several filters
        /// are on one page.
        /// </summary>
        private string GetJsFilterVarName()
        {
            return "m_JsDataFilterItem_" + this.ClientID;
        }
        /// <summary>
        /// Writes script that declares the column array and fills it with one DataFilterColumn
        /// constructor call per column, sorted by name. For a class-definition parent it then
        /// appends the child class tree through AddTrida calls.
        /// </summary>
        private void AddJsColumnDefinitions(StringBuilder sb)
        {
            sb.AppendLine("//JS vytvoreni pole sloupcu");
            sb.AppendFormat("var {0}=null;", GetJsFilterVarName());
            sb.AppendFormat("{0}=new Array();", GetJsFilterVarName());

            if (Columns != null && Columns.Count > 0)
            {
                // Sorts a copy so the list held in ViewState keeps its order.
                ColumnClassDefList cols = new ColumnClassDefList();
                cols.AddRange(Columns);
                cols.SortByName();

                for (int i = 0; i < cols.Count; i++)
                {
                    ColumnClassDef col = cols[i];
                    // The column type is sent as its numeric enum value.
                    string colType = ((int)col.ColumnType).ToString();

                    string dotType = string.Empty;
                    string linkForeingClassDef = string.Empty;

                    // Class links get a token built from ClassLinkIsPerson and from whether
                    // ClassLinkType is ManyToOne, plus the foreign class-def id. Date columns get
                    // their DateTimeType text, and other types leave both arguments empty. Both
                    // nullable link properties are read with .Value, so they must be set on link
                    // columns.
                    if (col.ColumnType == ColumnType.ClassLink)
                    {
                        dotType = (col.ClassLinkIsPerson.Value ? "Osoba" : "Trida") + (col.ClassLinkType.Value == (int)ClassLinkCardinality.ManyToOne ? "N" : "1");
                        linkForeingClassDef = col.ClassLinkForeingClassDefId == null ? string.Empty : col.ClassLinkForeingClassDefId.Value.ToString();
                    }
                    else if (col.ColumnType == ColumnType.DateTime)
                    {
                        dotType = col.DateTimeType.ToString();
                    }
                    // The name is escaped with JavaScriptStringEncode because it sits inside a
                    // double-quoted script string.
                    sb.AppendFormat("{0}[{1}]=new DataFilterColumn({2},\"{3}\",{4},{5},{6});", GetJsFilterVarName(), i, col.Id, HttpUtility.JavaScriptStringEncode(col.Name), colType, dotType, linkForeingClassDef);
                }

                if (ParentData != null)
                {
                    if (ParentData.EntityType == ClassDefEntityType.ClassDef)
                    {
                        // Starting at -1 makes the first ++cnt in AddJsClassDefColumns yield index
                        // 0.
                        int cnt = -1;
                        this.AddJsClassDefColumns(ParentData.Id, string.Empty, sb, ref cnt);
                    }
                }
            }

            sb.AppendLine();
            sb.AppendLine("//JS vytvoreni pole sloupcu");
        }
        /// <summary>
        /// Walks the class definitions under id depth-first: each level is sorted by name, each
        /// child is written before its own children, and each deeper level adds "|__" to the shown
        /// name. cnt is passed by ref, so indexes continue across the whole tree. For children A
        /// (which has child C) and B, the calls get 0 "A", 1 "|__C", 2 "B".
        /// </summary>
        private void AddJsClassDefColumns(int id, string prefix, StringBuilder sb, ref int cnt)
        {
            // GetAll is called again for every node visited.
            ClassDefList childs = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetAllChildFromClassDef(id);

            if (childs != null && childs.Count > 0)
            {
                // Sorting a copy leaves the returned list unchanged.
                ClassDefList classDefs = new ClassDefList();
                classDefs.AddRange(childs);
                classDefs.SortByName();

                for (int i = 0; i < classDefs.Count; i++)
                {
                    sb.AppendFormat("{0}.AddTrida({1},{2},\"{3}\");", GetJsFilterVarName(), (++cnt), classDefs[i].Id, HttpUtility.JavaScriptStringEncode(prefix + classDefs[i].Name));
                    this.AddJsClassDefColumns(classDefs[i].Id, prefix + "|__", sb, ref cnt);
                }
            }
        }

        /// <summary>
        /// Registers a startup script that redraws the current filter. It starts with
        /// mDataFilterItemShow for the panel, then adds one bracket or column call per row carrying
        /// its index, parent index, read-only flag and A/O connector.
        /// </summary>
        private void ShowFilter()
        {
            DataFilter filter = (DataFilter)this.GetData();
            if (filter != null)
            {
                int readOnly = this.ReadOnly ? 1 : 0;

                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("mDataFilterItemShow({0});", this._pBody.ClientID);

                foreach (DataFilterColumn item in filter.FilterColumns)
                {
                    char andOr = item.AndOr ? 'A' : 'O';

                    // None becomes the script literal null; other operators become their numeric
                    // value.
                    string operatorVal = item.Operator != DataFilterOperatorType.None ? ((int)item.Operator).ToString() : "null";

                    string colValue = item.ColumnClassDefId == null ? "null" : item.ColumnClassDefId.Value.ToString();

                    bool validData = item.IsValidData;
                    // Three validity flags (column, operator, data) are each written as 1 or -1
                    // and concatenated, so a valid column and data with an invalid operator give
                    // "1-11".
                    string compl = (item.IsValidColumn ? "1" : "-1") + (item.IsValidOperator ? "1" : "-1") + (validData ? "1" : "-1");

                    string insertDataString = item.Data;
                    if (!string.IsNullOrEmpty(item.Data) && item.Data.Contains("\\"))
                    {
                        // Backslashes are swapped for the ___lomeno___ marker before the value
                        // goes into the script.
                        insertDataString = item.Data.Replace("\\", "___lomeno___");
                    }

                    if (item.IsBracket == true)
                    {
                        sb.AppendFormat("mDataFilterItemShowBracket({0},{1},{2},'{3}',{4},{5});", item.Index, item.ParentIndex, readOnly, andOr, this._pBody.ClientID, this.GetJsFilterVarName());
                    }
                    else
                    {
                        // Child class-def rows send the clslinkchild token in place of a column
                        // id, and send the child id as data, or empty text for -1.
                        if (item.ChildClassDef != null)
                        {
                            if (item.ChildClassDef.Value == -1)
                            {
                                insertDataString = string.Empty;
                            }
                            else
                            {
                                insertDataString = item.ChildClassDef.Value.ToString();
                            }
                            sb.AppendFormat("mDataFilterItemShowColumns({0},{1},{2},'{3}',{4},{5},{6},'{7}',{8},\"{9}\",{10});", item.Index, item.ParentIndex, readOnly, andOr, this._pBody.ClientID, this.GetJsFilterVarName(), "clslinkchild", operatorVal, insertDataString, string.Empty, compl);
                        }
                        else
                        {
                            // The column is looked up only for the date format and is dereferenced
                            // only when the row has a parsed date, so such a row's column id must
                            // be in Columns.
                            ColumnClassDef fc = this.Columns.GetById(item.ColumnClassDefId);
                            string validDate = item.DataDateTime == null ? string.Empty : item.DataDateTime.Value.ToString(DateTimeItem.GetFormat((DateTimeType)fc.DateTimeType));

                            // JavaScriptStringEncode(…, true) adds its own quotes around the row
                            // data; the date text goes inside the template's double quotes.
                            sb.AppendFormat("mDataFilterItemShowColumns({0},{1},{2},'{3}',{4},{5},{6},'{7}',{8},\"{9}\",{10});", item.Index, item.ParentIndex, readOnly, andOr, this._pBody.ClientID, this.GetJsFilterVarName(), colValue, operatorVal, HttpUtility.JavaScriptStringEncode(insertDataString, true), HttpUtility.JavaScriptStringEncode(validDate), compl);
                        }
                    }
                }

                // The key includes the panel ClientID, so each instance registers its own script
                // and a repeat registration for the same instance is ignored.
                this.Page.ClientScript.RegisterStartupScript(typeof(DataFilterItem), "clDatafI_" + this._pBody.ClientID, sb.ToString(), true);

                // The rows now travel in the startup script, so the hidden field is sent out
                // empty.
                this._hdnData.Value = null;
            }
        }

        /// <summary>
        /// Keeps the id passed to SetData in ViewState so GetData can put it on the rebuilt
        /// DataFilter after a postback; it is 0 when none was set.
        /// </summary>
        private int GetFilterId()
        {
            return (int)(ViewState["FilterID"] ?? 0);
        }
        private void SetFilterId(int val)
        {
            ViewState["FilterID"] = val;
        }

        public DataFilter GetDataAsFilter()
        {
            return (DataFilter)this.GetData();
        }
        /// <summary>
        /// Parses the hidden field record by record into DataFilterColumn items. Returns null when
        /// the field is empty or no row survives the validity check. Also returns null at once when
        /// a non-bracket row names a column missing from Columns, other than the -2 child marker.
        /// </summary>
        public override object GetData()
        {
            DataFilter items = null;
            if (!string.IsNullOrEmpty(this._hdnData.Value))
            {
                int order = 0;
                string rest = StringHelper.Trim(this._hdnData.Value);

                // The loop ends once only the final ';', or nothing, remains.
                while (rest.Length > 1)
                {
                    DataFilterColumn item = new DataFilterColumn();

                    int c, startPoss, indexOdd;
                    // The wire format is "AZ3:1:-2:7:{len}:{data};", that is andOr, the bracket
                    // flag, index, ':', parent index, ':', column id, ':', operator, ':', data
                    // length, ':', the data itself. The parser reads it back by colons in this
                    // order.
                    int start = rest[0] == ';' ? 3 : 2;

                    // Rows are numbered from 1 in the order they appear.
                    item.Order = ++order;
                    item.AndOr = rest[start - 2] == 'A';
                    item.IsBracket = rest[start - 1] == 'Z';

                    c = rest.IndexOf(':');
                    item.Index = int.Parse(rest.Substring(start, c - start));
                    startPoss = rest.IndexOf(':', c + 1);
                    item.ParentIndex = int.Parse(rest.Substring(c + 1, startPoss - c - 1));

                    c = rest.IndexOf(':', startPoss + 1);
                    string colStr = rest.Substring(startPoss + 1, c - startPoss - 1);
                    if (!string.IsNullOrEmpty(colStr) && colStr != "null")
                    {
                        item.ColumnClassDefId = int.Parse(colStr);
                    }

                    ColumnClassDef col = item.ColumnClassDefId == null ? null : this.Columns.GetById(item.ColumnClassDefId.Value);
                    if (col == null && !item.IsBracket)
                    {
                        // -2 marks a child class-def row, which is handled after its data is read.
                        if (item.ColumnClassDefId != null && item.ColumnClassDefId.Value == -2)
                        {
                            //je to aktulni tridni sloupec - nechame plist dal a doresime pozdeji
                        }
                        else
                        {
                            // One unknown column discards the whole filter, not just that row.
                            return null;
                        }
                    }

                    startPoss = rest.IndexOf(':', c + 1);
                    string opString = rest.Substring(c + 1, startPoss - c - 1);
                    // Bracket rows always get None, whatever operator text they carry.
                    if (string.IsNullOrEmpty(opString) || opString == "null" || opString == "null" || item.IsBracket == true)
                    {
                        opString = ((int)DataFilterOperatorType.None).ToString();
                    }
                    item.Operator = (DataFilterOperatorType)int.Parse(opString);

                    //za poslednim clenem tam nemusi byt :
                    c = rest.IndexOf(':', startPoss + 1);
                    // The data is cut by its length prefix, so it may itself contain ':' or ';'
                    // without breaking the parse.
                    indexOdd = int.Parse(rest.Substring(startPoss + 1, c - startPoss - 1));
                    item.Data = rest.Substring(c + 1, indexOdd);

                    // Child class-def rows carry the child id as data. It moves to ChildClassDef
                    // and the column and data are cleared, matching SetData, which writes such
                    // rows with column -2.
                    if (item.ColumnClassDefId != null && item.ColumnClassDefId.Value == -2)
                    {
                        //jprve default null a zpracovat
                        if (string.IsNullOrEmpty(item.Data) == false)
                        {
                            item.ChildClassDef = int.Parse(item.Data);
                        }
                        item.ColumnClassDefId = null;
                        item.Data = null;
                    }

                    // These operators compare against another column; for them the literal "null"
                    // means no column was chosen.
                    bool dataTypeColumn = (item.Operator == DataFilterOperatorType.ColumnRovno ||
                                            item.Operator == DataFilterOperatorType.ColumnNerovno ||
                                             item.Operator == DataFilterOperatorType.ColumnVetsi ||
                                              item.Operator == DataFilterOperatorType.ColumnVetsiOrRovno ||
                                               item.Operator == DataFilterOperatorType.ColumnMensi ||
                                                item.Operator == DataFilterOperatorType.ColumnMensiOrRovno);

                    //datove neni zadano
                    if (dataTypeColumn && item.Data == "null")
                    {
                        item.Data = null;
                    }

                    //datumovy - tady uz vzdy bude mit col neco v id
                    if (item.ColumnClassDefId != null && col != null && col.ColumnType == ColumnType.DateTime && dataTypeColumn == false)
                    {
                        if (string.IsNullOrEmpty(item.Data) == false && item.Data.StartsWith("null"))
                        {
                            item.Data = null;
                        }
                        if (string.IsNullOrEmpty(item.Data) == false)
                        {
                            if (item.Data[0] == '0' && item.Data.Length > 2)
                            {
                                col = this.Columns.GetById(item.ColumnClassDefId.Value);

                                string data = item.Data.Substring(2);
                                try
                                {
                                    item.DataDateTime = string.IsNullOrEmpty(data) ? default(DateTime?) : DateTime.ParseExact(data, DateTimeItem.GetFormatForParse((DateTimeType)col.DateTimeType), null, System.Globalization.DateTimeStyles.None);
                                }
                                catch
                                {
                                    item.DataDateTime = null;
                                }
                            }
                            if (item.Data.Length >= 2)
                            {
                                item.Data = item.Data[1] == '-' ? item.Data.Substring(0, 1) : item.Data.Substring(0, 2);
                            }
                        }
                    }

                    // Type checking runs only for non-child rows with a valid column and operator,
                    // and is skipped for null-check operators.
                    if (item.IsValidColumn && item.IsValidOperator && item.ChildClassDef == null)
                    {
                        item.IsBadDataDataType = item.IsNullCheckOperator() == false && this.IsBadData(item.Data, item.DataDateTime, col, item.Operator);
                    }
                    else
                    {
                        item.IsBadDataDataType = false;
                    }

                    // Moves past the data; the closing ';' stays in front for the next pass.
                    rest = rest.Substring(c + indexOdd + 1);

                    // Rows with nothing valid are dropped. The DataFilter is created on the first
                    // kept row and takes the id stored in ViewState.
                    if (item.IsBracket || item.IsValidColumn || item.IsValidOperator || item.IsValidData)
                    {
                        if (items == null)
                        {
                            items = new DataFilter();
                            items.Id = this.GetFilterId();
                        }

                        items.FilterColumns.Add(item);
                    }
                }

                //dotridit - udelat aby to nemelo zavorky co tam nikdy nebudou - tisknout nebudou
                if (items != null && items.FilterColumns != null && items.FilterColumns.Count > 0)
                {
                    // Brackets that no row names as its parent are removed. The loop runs
                    // backwards so RemoveAt does not shift rows still to be visited.
                    for (int i = items.FilterColumns.Count - 1; i >= 0; i--)
                    {
                        DataFilterColumn fc = items.FilterColumns[i];
                        if (fc.IsBracket == true)
                        {
                            if (items.FilterColumns.GetByParentIndex(fc.Index).Count == 0)
                            {
                                items.FilterColumns.RemoveAt(i);
                            }
                        }
                    }
                }
            }

            return items;
        }
        /// <summary>
        /// Reports whether the data fails the column's type, and needs a non-null col. For date
        /// columns, empty data fails, as does the Datetime mode code without a parsed date. Length
        /// operators need a non-empty integer. Otherwise empty data passes; Integer columns, and
        /// File columns with the KB operators, need an int. Double columns need a double in the
        /// current culture's format, and other types always pass.
        /// </summary>
        private bool IsBadData(string data, DateTime? dataDateTime, ColumnClassDef col, DataFilterOperatorType op)
        {
            bool ret = false;

            ColumnType type = col.ColumnType;

            if (type == ColumnType.DateTime)
            {
                if (string.IsNullOrEmpty(data) || (data == ((int)DataFilterDateTimeType.Datetime).ToString() && dataDateTime == null))
                {
                    ret = true;
                }
            }
            else
            {
                if (op == DataFilterOperatorType.LenRovno || op == DataFilterOperatorType.LenNerovno || op == DataFilterOperatorType.LenMensi || op == DataFilterOperatorType.LenMensiOrRovno || op == DataFilterOperatorType.LenVetsi || op == DataFilterOperatorType.LenVetsiOrRovno)
                {
                    int i;
                    if (string.IsNullOrEmpty(data) || !int.TryParse(data, out i))
                    {
                        ret = true;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(data) == false)
                    {
                        if (type == ColumnType.Integer || (type == ColumnType.File && (op == DataFilterOperatorType.MensiKB || op == DataFilterOperatorType.VetsiKB)))
                        {
                            int i;
                            ret = !int.TryParse(data, out i);
                        }
                        else if (type == ColumnType.Double)
                        {
                            double d;
                            ret = !double.TryParse(data, out d);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes a DataFilter into the hidden field in the format GetData reads, and stores its id
        /// in ViewState. A null filter, or one without rows, leaves the field empty.
        /// </summary>
        public override void SetData(object filter)
        {
            DataFilter items = (DataFilter)filter;
            this._hdnData.Value = null;

            if (filter != null)
            {
                this.SetFilterId(items.Id);

                if (items.FilterColumns.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < items.FilterColumns.Count; i++)
                    {
                        DataFilterColumn item = items.FilterColumns[i];
                        char andOr = item.AndOr ? 'A' : 'O';
                        char bracket = item.IsBracket ? 'Z' : 'F';
                        string data = string.Empty;

                        // Date rows write the mode code, '-', and the date in the column's display
                        // format; the row's column must be in Columns.
                        if (item.DataDateTime != null)
                        {
                            ColumnClassDef fc = this.Columns.GetById(item.ColumnClassDefId);
                            data = item.Data + '-' + item.DataDateTime.Value.ToString(DateTimeItem.GetFormat((DateTimeType)fc.DateTimeType));
                        }
                        else
                        {
                            // Only Environment.NewLine sequences are removed from the text.
                            data = string.IsNullOrEmpty(item.Data) ? string.Empty : item.Data.Replace(Environment.NewLine, string.Empty);
                        }

                        int? colId = item.ColumnClassDefId;

                        // Child class-def rows are written as column -2 with the child id as data.
                        if (item.ChildClassDef != null)
                        {
                            data = item.ChildClassDef.ToString();
                            colId = -2;
                        }

                        // A null column id prints as empty text, which GetData reads as no column.
                        // AndOr true, no bracket, index 3, parent 1, column 5, operator 7 and data
                        // "ab" give "AF3:1:5:7:2:ab;".
                        sb.AppendFormat("{0}{1}{2}:{3}:{4}:{5}:{6}:{7};", andOr, bracket, item.Index, item.ParentIndex, colId, (int)item.Operator, data.Length, data);
                    }

                    this._hdnData.Value = sb.ToString();
                }
            }
        }

        /// <summary>
        /// Builds a one-cell table around the panel and puts the hidden field inside the panel;
        /// OnPreRender later adds the script literal to the same panel.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this.Controls.Add(new LiteralControl("<table><tr><td>")
            {
                EnableViewState = false
            });

            this._pBody = new Panel();
            this._pBody.EnableViewState = true;
            this._pBody.ID = "pBody";
            this._pBody.CssClass = "DataFilterPanelData";
            this.Controls.Add(this._pBody);

            this._hdnData = new HiddenField();
            this._hdnData.ID = "hdnData";
            this._pBody.Controls.Add(this._hdnData);

            this.Controls.Add(this._lcErrorMessage = new LiteralControl("</td></tr></table>")
            {
                EnableViewState = false
            });
        }

        /// <summary>
        /// Builds the script in a fixed order: the column array, then the show procedures. Only
        /// when editable and columns exist does it add the remove and add-group procedures and an
        /// on-submit call; a read-only control gets a plain getElementById comparison instead.
        /// ShowFilter runs last, so it parses the hidden data before emptying it.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The onclick attribute receives the array's variable name as its text.
            this._pBody.Attributes.Add("onclick", this.GetJsFilterVarName());

            StringBuilder sb = new StringBuilder(1000);

            this.AddJsColumnDefinitions(sb);

            sb.AppendFormat("mDataFilterItemDefineShowProcedures({0},{1},\"{2}\");", this._pBody.ClientID, this.GetJsFilterVarName(), ResourceStrings2.bwv());

            if (this.ReadOnly == false && Columns != null && Columns.Count > 0)
            {
                sb.AppendFormat("mDataFilterItemDefineRemoveProcedures({0},{1},\"{2}\");", this._pBody.ClientID, this.GetJsFilterVarName(), ResourceStrings2.bxf());
                sb.AppendFormat("mDataFilterItemDefineAddGroupProcedures({0},{1},\"{2}\");", this._pBody.ClientID, this.GetJsFilterVarName(), ResourceStrings2.bxg());

                Page.ClientScript.RegisterOnSubmitStatement(typeof(DataFilterItem), "DataFilterItem_RemoveHidden" + this.ClientID, "mDataFilterItemRemoveHidden(\"" + this._pBody.ClientID + "\");");
                ColorItem.RegisterScriptInclude(this.Page);
            }
            else
            {
                sb.Append("document.getElementById('" + CheckBoxItem2.SPAN_ID_PREFIX + "dataFilter_" + this.ClientID + "') == null");
            }
            sb.AppendLine();

            // The definitions are added inline inside the panel, so they run before the ShowFilter
            // startup script, which ASP.NET places at the end of the form.
            this._pBody.Controls.Add(new LiteralControl("<script type=\"text/javascript\">" + sb.ToString() + "</script>"));

            this.ShowFilter();
        }

        /// <summary>
        /// Lets outside code address the panel that the scripts are bound to.
        /// </summary>
        public string PBodyClientID
        {
            get
            {
                return this._pBody.ClientID;
            }
        }
    }
}
