using System;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the mailboxes; the grid reads and deletes them through MailboxBL and marks the one
    /// shown last.
    /// </summary>
    public class Mailboxes : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnMailbox dnMailbox;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The last shown mailbox id is read once and then cleared, so the grid highlights it
            // only on the first load after returning from the detail.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Mailboxes);
            AppObject.SetLastShowObjectId(LastShowObjectType.Mailboxes, null);
        }
    }
}
