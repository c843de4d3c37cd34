using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// The controls of RatingSourceData.aspx that the compiled page assigns.
    /// </summary>
    public partial class RatingSourceData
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
        protected TitleItem tClassDefId;
        protected DropDownItem ClassDefId;
        protected TitleItem tRatingColumnId;
        protected DropDownItem RatingColumnId;
        protected TitleItem tUserColumnId;
        protected DropDownItem UserColumnId;
        protected TitleItem tParentColumnClassDefId;
        protected DropDownItem ParentColumnClassDefId;
        protected TitleItem tParentClassDefName;
        protected TextItem ParentClassDefName;
        protected TitleItem tResultRatingColumnId;
        protected DropDownItem ResultRatingColumnId;
    }
}
