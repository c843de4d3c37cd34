using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// The controls of LanguageSelectorSourceData.aspx that the compiled page assigns.
    /// </summary>
    public partial class LanguageSelectorSourceData
    {
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected Localize Localize2;
        protected HtmlAnchor dnWebPart;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tLanguages;
        protected TextItem Languages;
    }
}
