/*
 * Role picker that lists roles whose names match the search text in a selectable grid.
 * Multi-select and its panel are turned on only by MultiSelect=true in the query string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    public partial class RoleSelect : PageBase
    {
        private bool multiSelect;

        protected void Page_Load(object sender, EventArgs e)
        {
            clear();
            // Read on every request because the field is not kept across postbacks; any other
            // value means single select.
            multiSelect = Request.QueryString["MultiSelect"] == "true";

            gv.MultiSelect = multiSelect;
            pSel.Visible = multiSelect;

            if (!IsPostBack)
            {
                loadData();
            }
        }

        protected void bSearch_Click(object sender, ImageClickEventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            // The grid loads on the first request and again on each search click.
            gv.DataSource = BL.Instance.Role.GetRoleInfoByName(tbText.Text);
            gv.DataBind();
        }
    }
}
