/*
 * Lists languages in a grid, runs the per-row Enabled command and greys out rows for languages
 * localized neither in the application nor in the data.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class Languages : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.InitPage();
        }

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Row-click commands carry no action and are ignored.
            if(e.CommandName ==  Consts.Row)//grid is pressed
            {
                return; 
            }

            try
            {
                // The command argument carries the row index, which picks the language id from the
                // grid's data keys.
                int index = int.Parse((string) e.CommandArgument);
                int id = (int)this.gvData.DataKeys[index].Value;

                if (e.CommandName == "Enabled")
                {
                    BL.Instance.Language.ChangeLocalizeData(id);
                    // Rebinding shows the changed state at once.
                    this.gvData.DataBind();
                }
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is shown here; other errors propagate.
                this.InfoPanel.SetError(ex);
            }
        }

        /// <summary>Background coloring of disabled items</summary>
        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Language l = (Language)e.Row.DataItem;

                if (!l.LocalizeApp && !l.LocalizeData)
                { e.Row.CssClass = "disabled"; }
            }
        }
    }
}
