using System.Web;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// This button contatin popup menu for scheme page.
    /// </summary>
    public class DataSchemeButton: ToolbarListButton
    {
        #region Public Properties
        #endregion
        #region Constructer and base class overrides
        /// <summary>
        /// Initialize new instance of buttons for Scheme page.
        /// </summary>
        public DataSchemeButton()
            : base()
        {
            this.ImageUrl = "../img/menu/menu_ico_dataschema.png";
            this.AlternateText = LocalizedStrings.GetResourceText011();
            this.Text = this.AlternateText;
        }
        /// <summary>
        /// Fill a drop down list in this button.
        /// </summary>
        protected override void FillItems()
        {
            this.Items.Clear();
            // Adds "&pdf=true" after the raw URL, which assumes the raw URL already has a query
            // string.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText178(), "{0}{RawUrl}&pdf=true", "img/icon-export.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "{0}{RawUrl}", "img/helper/ref_ico_w.png"));
        }
        #endregion
    }
}
