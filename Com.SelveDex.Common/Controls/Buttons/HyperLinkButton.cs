using System.Web.UI.WebControls;
namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Common hyperlink button.
    /// </summary>
    public class HyperLinkButton : ToolbarButton
    {
        private HyperLink hlButton;
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="HyperLinkButton"/> class.
        /// </summary>
        public HyperLinkButton()
        {
        }
        #endregion constructor

        #region Base class overrides and publics
        /// <summary>
        /// Creates the link control.
        /// </summary>
        /// <returns></returns>
        protected override WebControl CreateLinkControl()
        {
            // Keeps a reference to the link so that Target can reach it later.
            return this.hlButton = new HyperLink();
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>The target.</value>
        public string Target
        {
            get
            {
                // Makes sure the link exists before it is read, since Target may be used before
                // the child controls are created.
                this.EnsureChildControls();
                return this.hlButton.Target;
            }
            set
            {
                this.EnsureChildControls();
                this.hlButton.Target = value;
            }
        }
        #endregion
    }
}
