/*
 * Edits a list of sort orders, each an id with a direction flag, kept in a hidden field as
 * "id:flag;" pairs where the flag is "!0" or "0". MapToLinkId decides whether ids are read into
 * and written from LinkId or ColumnClassDefId. SetData writes the field and GetData parses it, and
 * assigning Columns drops orders whose id is no longer among the columns. OnPreRender writes the
 * column array and procedures into the trailing literal, then ShowOrders registers one show call
 * per order and empties the hidden field.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    public class DataOrderItem : ItemBase, INamingContainer
    {
        private HiddenField _hdnData;
        private LiteralControl _lcErrorMessage;
        private System.Web.UI.WebControls.Panel _pBody;
        private bool _MapToLinkId;

        public DataOrderItem()
            : base()
        {
        }

        /// <summary>
        /// Must hold the same value for SetData and GetData, since on both sides it chooses which
        /// DataOrder property carries the id.
        /// </summary>
        public bool MapToLinkId
        {
            get { return _MapToLinkId; }
            set { _MapToLinkId = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            EnsureChildControls();
        }

        public ColumnClassDefList Columns
        {
            get
            {
                // When no list is stored yet, the first read stores an empty one and, through the
                // setter, clears the hidden data.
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

                DataOrderList data = null;

                if (value != null && value.Count > 0)
                {
                    // Reparses the current hidden data and drops orders whose id is absent from
                    // the new columns, walking backwards so RemoveAt does not skip items. The rest
                    // is written back by SetData; a null or empty list writes null, which clears
                    // the field.
                    data = (DataOrderList)this.GetData();

                    if (data != null && data.Count > 0)
                    {
                        for (int i = data.Count - 1; i >= 0; i--)
                        {
                            DataOrder item = data[i];
                            int? id = this.MapToLinkId ? item.LinkId : item.ColumnClassDefId;
                            if (value.GetById(id.Value) == null)
                            {
                                data.RemoveAt(i);
                            }
                        }
                    }
                }

                this.SetData(data);
            }
        }

        public override bool Validate()
        {
            return true;
        }

        private string GetJsItemVarName()
        {
            // Script array name, built from the control's ID.
            return "m_JsDataOrderItem_" + this.ID;
        }
        private void AddJsColumnDefinitions(StringBuilder sb)
        {
            sb.AppendLine("//JS vytvoreni pole sloupcu");

            sb.AppendFormat("var {0}=[];", GetJsItemVarName());

            if (Columns != null)
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    // Each column becomes an object literal with its id and escaped name; the
                    // doubled braces produce literal braces in AppendFormat.
                    sb.AppendFormat("{0}[{1}]={{id:{2},name:\"{3}\"}};", GetJsItemVarName(), i, Columns[i].Id, HttpUtility.JavaScriptStringEncode(Columns[i].Name));
                }
            }

            sb.AppendLine();
            sb.AppendLine("//JS vytvoreni pole sloupcu");
        }
        private void ShowOrders()
        {
            DataOrderList orders = (DataOrderList)this.GetData();

            if (orders != null)
            {
                DataOrder item;
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < orders.Count; i++)
                {
                    int readOnly = this.ReadOnly ? 1 : 0;

                    item = orders[i];

                    // Sends ColumnClassDefId, or LinkId when that is null, with the direction as
                    // the script expression !0 or 0.
                    sb.AppendFormat("mDataOrderItemShow(\"{0}\",{1},{2},{3},{4});", this._pBody.ClientID, this.GetJsItemVarName(), item.ColumnClassDefId == null ? item.LinkId : item.ColumnClassDefId, item.AscDesc ? "!0" : "0", readOnly);
                }

                this.Page.ClientScript.RegisterStartupScript(typeof(DataOrderItem), "clDatafI_" + this._pBody.ClientID, sb.ToString(), true);

                // The orders now travel in the startup script, so the hidden field is sent out
                // empty.
                _hdnData.Value = null;
            }
        }

        public DataOrderList GetDataAsOrders()
        {
            return (DataOrderList)this.GetData();
        }
        /// <summary>
        /// Splits the field on ';' and each piece on ':'. Pieces without exactly two parts, with a
        /// non-integer id, or with an id the list already reports are skipped, and Order counts
        /// kept items from 0. Returns null for an empty field and an empty list when nothing
        /// parses. "1:!0;2:0;1:0;" gives two items, the first with AscDesc true.
        /// </summary>
        public override object GetData()
        {
            DataOrder item;
            DataOrderList ret = null;

            if (!string.IsNullOrEmpty(_hdnData.Value))
            {
                ret = new DataOrderList();

                string[] cols;
                int cnt = 0, val;

                foreach (string row in _hdnData.Value.Split(';'))
                {
                    if (!string.IsNullOrEmpty(row))
                    {
                        cols = row.Split(':');
                        if (cols.Length == 2 && int.TryParse(cols[0], out val) && ret.HasColumnClassDefId(val) == false)
                        {
                            item = new DataOrder();

                            if (this.MapToLinkId)
                            {
                                item.LinkId = val;
                            }
                            else
                            {
                                item.ColumnClassDefId = val;
                            }
                            item.AscDesc = cols[1] == "!0";
                            item.Order = cnt++;

                            ret.Add(item);
                        }
                    }
                }

            }

            return ret;
        }
        /// <summary>
        /// Clears the field first, so null or empty input leaves it empty.
        /// </summary>
        public override void SetData(object columns)
        {
            this._hdnData.Value = null;

            DataOrderList cols = (DataOrderList)columns;

            if (cols != null && cols.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                DataOrder item;
                string asc;

                for (int i = 0; i < cols.Count; i++)
                {
                    item = cols[i];

                    asc = item.AscDesc ? "!0" : "0";
                    // Writes "id:flag;" per order, taking the id from LinkId or ColumnClassDefId
                    // as MapToLinkId chooses.
                    sb.AppendFormat("{0}:{1};", this.MapToLinkId ? item.LinkId : item.ColumnClassDefId, asc);
                }

                this._hdnData.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Builds a one-cell table around the panel with the hidden field inside. The trailing
        /// literal starts empty and receives the script and the closing tags in OnPreRender.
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
            this._pBody.CssClass = "DataOrderPanelData";
            this.Controls.Add(this._pBody);


            _hdnData = new HiddenField();
            _hdnData.ID = "hdnData";
            _pBody.Controls.Add(_hdnData);

            this.Controls.Add(this._lcErrorMessage = new LiteralControl()
            {
                EnableViewState = false
            });
        }
        /// <summary>
        /// Writes the opening script tag, the column array and the show procedures. Delete
        /// procedures are added only when editable and columns exist; otherwise a plain
        /// getElementById comparison is appended. ShowOrders runs last, after the literal is
        /// filled.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            StringBuilder sb = new StringBuilder(1000);
            sb.Append("<script type=\"text/javascript\">");

            this.AddJsColumnDefinitions(sb);

            sb.AppendFormat("mDataOrderItemDefineProcedures(\"{0}\",{1},\"{2}\");", this._pBody.ClientID, this.GetJsItemVarName(), ResourceStrings2.bwv());

            if (this.ReadOnly == false && Columns != null && Columns.Count > 0)
            {
                sb.AppendFormat("mDataOrderItemDefineDeleteProcedures(\"{0}\",{1},\"{2}\");", this._pBody.ClientID, this.GetJsItemVarName(), ResourceStrings2.bwv());
            }
            else
            {
                sb.Append("document.getElementById('" + CheckBoxItem2.SPAN_ID_PREFIX + "dataOrder_" + this.ClientID + "') == null");
            }

            sb.Append("</script></td></tr></table>");

            // The generated script and the closing table markup are placed in the trailing
            // literal. The filter control instead puts its script inside its panel.
            this._lcErrorMessage.Text = sb.ToString();

            this.ShowOrders();
        }
    }
}
