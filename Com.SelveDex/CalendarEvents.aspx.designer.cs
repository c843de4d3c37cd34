using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.UIs;

namespace Com.SelveDex
{
    public partial class CalendarEvents
    {
        protected BackToListButton backToDatas;
        protected ToolbarButton bCalendar;
        protected ToolbarButton bTimeLine;
        protected ReloadGridButton actualizeCalendar;
        protected Literal dnLit;
        protected GroupItem gr;
        protected Panel pCL;
        protected UICalendar uiCalendar;
        protected UITimeLine uiTimeLine;
    }
}
