using System;
using Com.SelveDex.Common.Resources;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Returns back to grid button.
    /// </summary>
    public class BackToListButton : HyperLinkButton
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BackToListButton"/> class.
        /// </summary>
        public BackToListButton()
        {
            this.ImageUrl = "../img/lst_arrow_left.png";
            this.AlternateText = LocalizedStrings.GetResourceText003();
            this.Text = this.AlternateText;
        }
        #endregion
        #region Events Handling
        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.PreRender"></see> event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Falls back to grid.aspx only when the page has set no URL of its own.
            if (string.IsNullOrEmpty(this.NavigateUrl))
            {
                this.NavigateUrl = "grid.aspx";
            }
        }
        #endregion
    }
}
