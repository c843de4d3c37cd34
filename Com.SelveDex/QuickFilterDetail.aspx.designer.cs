using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// The controls of QuickFilterDetail.aspx that the compiled page assigns.
    /// </summary>
    public partial class QuickFilterDetail
    {
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected HtmlAnchor dnQuickFilter;
        protected Localize locTip;
        protected Panel qfCol;
    }
}
