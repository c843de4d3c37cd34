using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.Pages;
using Com.SelveDex.Controls.Items;
using Com.SelveDex.DataStore.BusinessObjects.Messages;
using Com.SelveDex.Common.Dialogs;
using Com.SelveDex.Util;

namespace Com.SelveDex
{
    public partial class EmailDetail : EntityDetailPageDn2<AnnotationMessage>
    {
    }
}
