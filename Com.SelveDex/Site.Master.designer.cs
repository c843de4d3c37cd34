namespace Com.SelveDex
{
    public partial class Site
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::Com.SelveDex.Controls.ScriptsAndStyles ScriptsAndStyles;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl body;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl jsTopNav;
        protected global::System.Web.UI.WebControls.Literal menu;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor JSviewFavoriteMenu;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor JSchangeStatusTopMenu;
        protected global::System.Web.UI.WebControls.Localize lfav;
        protected global::System.Web.UI.WebControls.Literal lFavorite;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl topContent;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rightHeader;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dUserFind;
        protected global::System.Web.UI.WebControls.Literal userMenu;
        protected global::System.Web.UI.WebControls.Literal lHelp;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl sOGInsType;
        protected global::System.Web.UI.WebControls.Localize lOGInsType;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgLogo;
        protected global::System.Web.UI.WebControls.Label lTitle;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpDn;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageOperation;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFilBl;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpF;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dPage;
        protected global::System.Web.UI.WebControls.Literal appInfo;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpC;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl footer;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl company;
        protected global::System.Web.UI.WebControls.Literal ogLink;
        protected global::System.Web.UI.WebControls.HyperLink hlVersion;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dBottomNav;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpTb;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpQn;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgFav;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbFav;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem tbFav;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hFavId;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hfFilBl;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden sel_tab;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hfCode;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden __savePosX;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden __savePosY;
        protected global::Com.SelveDex.Common.Controls.InfoPanel info;
    }
}
