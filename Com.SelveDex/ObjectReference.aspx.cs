/*
 * Lists the places that reference the object given by the dnAll control. Only admins or IT owners
 * of the object's model may see it. OnPreRender binds the grid on every request to the result of
 * SearchObjectReference, or to nothing when there is no reference id. It also points dnRef back to
 * the copy page. Rows whose display name starts with two underscores lose the first control of
 * their first cell.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public class ObjectReference : PageBase
    {
        protected Com.SelveDex.Controls.Dns.DnsAllObjectUC dnAll;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnRef;

        protected Com.SelveDex.Common.Controls.Items.TitleItem tObjectType;
        protected Com.SelveDex.Common.Controls.Items.TextItem ObjectType;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tObjectName;
        protected Com.SelveDex.Common.Controls.Items.TextItem ObjectName;

        protected Common.Controls.GridViewFce gvData;

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);

            this.ObjectType.SetData(this.dnAll.ObjectType);
            this.ObjectName.SetData(this.dnAll.ObjectName);
            // Starts from no data, so the grid binds empty when the object has no reference id.
            this.gvData.DataSource = null;

            bool rightsOk = false;
            if (BL.Instance.Right.IsUserAdmin())
            {
                rightsOk = true;
            }
            else if (this.dnAll.Model != null)
            {
                if (BL.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUserId.Value).Contains(this.dnAll.Model.Id))
                {
                    rightsOk = true;
                }
            }
            if (!rightsOk)
            {
                PageBase.Redirect(ResourceText.ACCESS_DENIED);
            }

            if (this.dnAll.ReferentionId != null)
            {
                string objectType = this.dnAll.ReferentionCodeType.Value.ToString();
                this.gvData.DataSource = BL.Instance.System.SearchObjectReference(objectType, this.dnAll.ReferentionId.Value);
                // Links back to the copy page with the same type and id parameters that page uses
                // for its own reference link.
                this.dnRef.HRef = string.Format("ObjectManipulation.aspx?t=" + objectType + "&id={0}", this.dnAll.ReferentionId.Value);
            }

            this.gvData.DataBind();
        }

        protected void gvData_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                Common.Entities.EntityInfo entityInfo = (Common.Entities.EntityInfo)e.Row.DataItem;
                // A name such as __Orders hides the first control in cell 0 and has one underscore
                // removed, which leaves _Orders.
                if (!string.IsNullOrEmpty(entityInfo.DisplayName) && entityInfo.DisplayName.StartsWith("__"))
                {
                    e.Row.Cells[0].Controls[0].Visible = false;
                    entityInfo.DisplayName = entityInfo.DisplayName.Substring(1);
                }
            }
        }
    }
}
