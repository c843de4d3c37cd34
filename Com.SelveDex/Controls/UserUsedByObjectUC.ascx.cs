/*
 * Shows how one object uses a person: a description, a contact person, or a "not used" note. A
 * button then lists the matching data rows in a grid. SetData prepares the text and keeps the
 * summary and person id in fields for the click handler.
 */
using System;
using System.Web;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public class UserUsedByObjectUC : System.Web.UI.UserControl {
        private UserUsedSum _data;
        private int _selPersonId;
        protected System.Web.UI.WebControls.Button bShow;
        protected System.Web.UI.WebControls.Literal lText;
        protected GridViewFce gvData;

        public UserUsedByObjectUC() {
        }

        protected void Page_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Parts are joined with &lt;br/&gt; only between parts that are present. The contact
        /// person's id goes into the strong tag's id attribute.
        /// </summary>
        public void SetData(UserUsedSum uus, int personId) {
            _data = uus;
            _selPersonId = personId;

            lText.Text = String.Empty;
            if (!String.IsNullOrEmpty(uus.Description)) {
                lText.Text = lText.Text + HttpUtility.HtmlEncode(uus.Description);
            }
            if (uus.ContactPerson != null) {
                if (!String.IsNullOrEmpty(lText.Text)) lText.Text = lText.Text + "<br/>";
                lText.Text = lText.Text + Texts.ContactPerson() + ": <strong id=\"" + uus.ContactPerson.Id + "\">" + HttpUtility.HtmlEncode(uus.ContactPerson.DisplayName) + "</strong>";
            }
            if (uus.Count == 0) {
                if (!String.IsNullOrEmpty(lText.Text)) lText.Text = lText.Text + "<br/>";
                lText.Text = lText.Text + Texts.NotUsed();
            }

            // The button appears only when there are uses to list.
            bShow.Visible = uus.Count > 0;
        }

        /// <summary>
        /// _data and _selPersonId are plain fields, so SetData must run earlier in the same
        /// request. The filter fetches at most 200 active rows under the object whose column holds
        /// the selected person.
        /// </summary>
        protected void bShow_Click(object sender, EventArgs e) {
            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = _data.ObjectId;
            filter.SetColumnData(_data.ColumnClassDefId, _selPersonId);
            filter.Filter_OnlyActive = true;
            filter.Filter_MaximumRows = 200;
            gvData.DataSource = BL.Instance.DataRow.GetByFilter(filter);
            gvData.DataBind();
        }
    }
}
