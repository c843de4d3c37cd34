namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Item of <see cref="ToolbarListButton.Items"/>.
    /// </summary>
    public class ImageItem
    {
        #region Fields
        private string text;
        private string url;
        private string imageUrl;
        #endregion
        #region Constructor
        /// <summary>
        /// Initialize new instance of this class.
        /// </summary>
        /// <param name="text"><see cref="ImageItem.Text"/></param>
        /// <param name="url"><see cref="ImageItem.Url"/></param>
        /// <param name="imageUrl"><see cref="ImageItem.ImageUrl"/></param>
        public ImageItem(string text, string url, string imageUrl)
        {
            // No checks are done, so any of the three values may be null or empty.
            this.Text = text;
            this.Url = url;
            this.ImageUrl = imageUrl;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Item text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }
        /// <summary>
        /// Item URL.
        /// </summary>
        /// <value>The URL.</value>
        public string Url
        {
            get { return this.url; }
            set { this.url = value; }
        }
        /// <summary>
        /// Item imaga URL.
        /// </summary>
        /// <value>The image URL.</value>
        public string ImageUrl
        {
            get { return this.imageUrl; }
            set { this.imageUrl = value; }
        }
        #endregion
    }
}
