/*
 * Edit row for one column's calculated-value rule. SetData(ColumnClassDef) shows the column's
 * name, code and type and stores its id in ViewState. SetData(RuleCalculateValue) loads an
 * existing formula and its id. GetData builds a RuleCalculateValue from the formula box, so the
 * column id must have been stored first.
 */
using System;
using System.Web;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public class RuleCalculateValueColumnUC : UserControlBaseUC {
        protected System.Web.UI.WebControls.Literal lName;
        protected System.Web.UI.WebControls.Literal lCode;
        protected System.Web.UI.WebControls.Literal lType;
        protected System.Web.UI.WebControls.TextBox tbCondition;

        protected void Page_Load(object sender, EventArgs e) {
        }

        internal void SetData(ColumnClassDef column) {
            this.SetColumnClassDefId(column.Id);
            lName.Text = HttpUtility.HtmlEncode(column.NameWithParent);
            lCode.Text = HttpUtility.HtmlEncode(column.Code);
            lType.Text = BL.Instance.ColumnClassDef.GetColumnTypeDisplayName( column.ColumnType);
        }

        /// <summary>
        /// Throws when read before SetData(ColumnClassDef) has stored the id, since a null cannot
        /// be unboxed to int.
        /// </summary>
        public int ColumnClassDefId {
            get {
                return (int) this.ViewState["ColumnClassDefId"];
            }
        }

        private void SetColumnClassDefId(int value) {
            this.ViewState["ColumnClassDefId"] = value;
        }

        /// <summary>
        /// Stays 0 until an existing rule is loaded, so a new rule leaves GetData with Id 0.
        /// </summary>
        public int RuleCalculateValueId {
            get {
                return (int?)this.ViewState["RuleCalculateValueId"] ?? 0;
            }
        }

        private void SetRuleCalculateValueId(int value) {
            this.ViewState["RuleCalculateValueId"] = value;
        }

        public RuleCalculateValue GetData() {
            RuleCalculateValue data = null;
            // An empty formula means no rule for this column, and null is returned.
            if (!String.IsNullOrEmpty(tbCondition.Text)) {
                data = new RuleCalculateValue();
                data.Id = this.RuleCalculateValueId;
                data.ColumnClassDefId = this.ColumnClassDefId;
                data.Formula = tbCondition.Text;
            }
            return data;
        }

        internal void SetData(RuleCalculateValue calculateValue) {
            // A null rule leaves the id at 0 and the formula box untouched.
            if (calculateValue != null) {
                this.SetRuleCalculateValueId(calculateValue.Id);
                tbCondition.Text = calculateValue.Formula;
            }
        }
    }
}
