/*
 * Code-behind for a user control that displays archive audit fields as title and value item pairs
 * in one group, covering identifier, user and date; it adds no logic, as Page_Load is empty.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Items
{
    public class ArchiveAuditItemUC : UserControlBaseUC
    {
        protected GroupItem giArchiv;
        protected TitleItem tArchiveId;
        protected TextItem ArchiveId;
        protected TitleItem tArchiveUser;
        protected TextItem ArchiveUser;
        protected TitleItem tArchiveDate;
        protected DateTimeItem ArchiveDate;

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
