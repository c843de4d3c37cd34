namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Copy URL button.
    /// </summary>
    public class CopyUrlButton : ToolbarButton
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyUrlButton"/> class.
        /// </summary>
        public CopyUrlButton()
        {
            // A fixed ID means only one such button can sit in a single naming container.
            this.ID = "btnCopyUrl";
            this.Text = LocalizedStrings.GetResourceText007();
            this.ImageUrl = "../img/menu/menu_ico_url.png";
        }
        #endregion
    }
}
