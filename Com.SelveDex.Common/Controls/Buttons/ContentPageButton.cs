using System.Web;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// This button contatin all buttons that work with ContentPages page. It use for new ContentPage page too.
    /// </summary>
    public class ContentPageButton : ToolbarListButton
    {
        #region Public Properties
        #endregion
        #region Constructer and base class overrides
        /// <summary>
        /// Initialize new instance of buttons for ContentPages page.
        /// </summary>
        public ContentPageButton()
            : base()
        {
            this.ImageUrl = "../img/menu/menu_ico_pages.png";
            this.AlternateText = LocalizedStrings.GetResourceText006();
            this.Text = this.AlternateText;
        }
        /// <summary>
        /// Fill a drop down list in this button.
        /// </summary>
        protected override void FillItems()
        {
            this.Items.Clear();
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText175(), "../myadmin.aspx", "img/helper/help_ico.png"));
            // The tokens in braces are left as literal text in the URL.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText176(), "../companyPages/companyPage.aspx?id={PageID}&pagename={PageName}", "img/icon-preview.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "{0}{RawUrl}", "img/helper/ref_ico_w.png"));
        }
        #endregion
    }
}
