/*
 * Edit row for one column's format rule: bold, italic, text color and background color.
 * SetData(ColumnClassDef) shows the column and keeps its id in ViewState. SetData(RuleFormat)
 * fills the inputs from an existing rule. GetData reads them back into a RuleFormat. The ID setter
 * names the two color pickers after this control.
 */
using System;
using System.Web;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public class RuleFormatColumnUC : UserControlBaseUC {
        protected System.Web.UI.WebControls.Literal lName;
        protected System.Web.UI.WebControls.Literal lCode;
        protected System.Web.UI.WebControls.CheckBox chbBold;
        protected System.Web.UI.WebControls.CheckBox chbItalic;
        protected ColorItem cText;
        protected ColorItem cBackGround;

        protected void Page_Load(object sender, EventArgs e) {
        }

        internal void SetData(ColumnClassDef column) {
            this.SetColumnClassDefId(column.Id);
            lName.Text = HttpUtility.HtmlEncode(column.NameWithParent);
            lCode.Text = HttpUtility.HtmlEncode(column.Code);
        }

        /// <summary>
        /// Deriving the color pickers' IDs from this control's ID keeps them distinct when several
        /// rows share a page; ID "f1" gives "f1_color_text" and "f1_color_backgr".
        /// </summary>
        public override string ID {
            get {
                return base.ID;
            }
            set {
                base.ID = value;
                cText.ID = this.ID + "_color_text";
                cBackGround.ID = this.ID + "_color_backgr";
            }
        }

        /// <summary>
        /// Unboxing throws if SetData(ColumnClassDef) has not yet stored the id.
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
        /// Stays 0 until SetData(RuleFormat) loads an existing format.
        /// </summary>
        public int RuleFormatId {
            get {
                return (int?)this.ViewState["RuleFormatId"] ?? 0;
            }
        }

        private void SetRuleFormatId(int value) {
            this.ViewState["RuleFormatId"] = value;
        }

        public RuleFormat GetData() {
            RuleFormat data = null;
            int? textColor = (int?)cText.GetData();
            int? backColor = (int?)cBackGround.GetData();
            // Returns null when nothing is chosen: no bold, no italic and no colors means no
            // format rule.
            if (chbBold.Checked || chbItalic.Checked || textColor != null || backColor != null) {
                data = new RuleFormat();
                data.Id = this.RuleFormatId;
                data.ColumnClassDefId = this.ColumnClassDefId;
                data.Bold = chbBold.Checked;
                data.Italic = chbItalic.Checked;
                data.TextColor = textColor;
                data.BackGroundColor = backColor;
            }
            return data;
        }

        internal void SetData(RuleFormat format) {
            // A null format leaves the checkboxes and color pickers as they are.
            if (format != null) {
                this.SetRuleFormatId(format.Id);
                chbBold.Checked = format.Bold;
                chbItalic.Checked = format.Italic;
                cText.SetData(format.TextColor);
                cBackGround.SetData(format.BackGroundColor);
            }
        }
    }
}
