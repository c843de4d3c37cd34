using System;
using System.Linq;
using Com.SelveDex.Common.Resources;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Object for creating new record.
    /// </summary>
    public class NewButton : HyperLinkButton
    {
        #region Fields
        private bool addIdToUrl;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NewButton"/> class.
        /// </summary>
        public NewButton()
        {
            this.AddIdToUrl = false;
            this.ImageUrl = "../img/ToolbarButtons/New.png";
            this.AlternateText = LocalizedStrings.GetResourceText199();
            this.Text = this.AlternateText;
        }
        #endregion constructor

        #region Properties

        /// <summary>
        /// If <c>true</c> then on the page load system collect value from control page with ID = source and apply this to page link.
        /// </summary>
        public bool AddIdToUrl
        {
            get { return this.addIdToUrl; }
            set { this.addIdToUrl = value; }
        }
        #endregion Properties

        #region Base class overrides and Publics

        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.PreRender"></see> event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (this.AddIdToUrl == true)
            {
                // Chooses the separator from whether a query string already exists: "new.aspx"
                // becomes "new.aspx?fromid=5", and "new.aspx?t=1" becomes "new.aspx?t=1&fromid=5".
                string addToUrl = (this.NavigateUrl.Contains('?') == true) == true ? "&" : "?";
                addToUrl += "fromid=";
                // If the request has no "id" parameter, fromid is appended with an empty value.
                this.NavigateUrl += addToUrl + this.Page.Request.QueryString["id"];
            }
        }

        #endregion Base class overrides and Publics
    }
}
