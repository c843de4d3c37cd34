using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the e-mail messages the application has queued and sent, and marks the ones whose
    /// sending failed.
    /// </summary>
    public class Emails : PageBase
    {
        protected ReloadGridButton ReloadGridButton1;
        protected DnEmail dnEmail;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                EmailMessage item = (EmailMessage)e.Row.DataItem;

                // A message whose sending failed is marked as failed.
                if (item.State == EmailSendState.ErrorInSend)
                {
                    e.Row.CssClass = "failed";
                }
            }
        }
    }
}
