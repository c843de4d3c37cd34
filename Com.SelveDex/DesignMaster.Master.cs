using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Master page of the design pages that draw a scheme: a toolbar ("tb"), a title, the help
    /// link, the panels and script literal the scheme is drawn into (pJS, pRelations, lJS), the
    /// page's content and the info panel.
    /// </summary>
    public class DesignMaster : System.Web.UI.MasterPage, IMasterPage
    {
        protected HtmlHead Head1;
        protected Com.SelveDex.Controls.ScriptsAndStyles ScriptsAndStyles;
        protected HtmlForm form1;
        protected HyperLinkButton back;
        protected ContentPlaceHolder tb;
        protected Literal lTitle;
        protected HtmlAnchor help;
        protected HtmlImage helpImg;
        protected Panel pJS;
        protected Panel pRelations;
        protected Literal lJS;
        protected ContentPlaceHolder ContentPlaceHolder1;
        protected InfoPanel info;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The back button returns to the page the design was opened from.
            if (!IsPostBack && Request.UrlReferrer != null)
            {
                ViewState["backUrl"] = Request.UrlReferrer.ToString();
            }
            string backUrl = (string)ViewState["backUrl"];
            back.Visible = !string.IsNullOrEmpty(backUrl);
            back.NavigateUrl = backUrl;
        }

        #region IMasterPage

        public int? ModelIdForUserDocumentation { get; set; }

        public InfoPanel InfoPanel
        {
            get { return this.info; }
        }

        public void SetHeadTitle(string title)
        {
            this.lTitle.Text = title;
        }

        public void SetHelpPageUrl(string helpPageUrl)
        {
            this.help.HRef = helpPageUrl;
        }

        #endregion
    }
}
