/*
 * Toolbar link to the documentation page for the entity shown in the enclosing entity form. At
 * PreRender it reads the form's entity id, hides itself when there is none, and otherwise builds a
 * URL with the documentation type, the id and an encoded return address.
 */
using System;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Documentation file button.
    /// </summary>
    public class DocumentationButton : HyperLinkButton
    {
        #region Fields
        /// <summary>
        /// Sent in the URL as the enum's integer value, not its name.
        /// </summary>
        private DocumentationType documentationType;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentationButton"/> class.
        /// </summary>
        public DocumentationButton()
        {
            this.ImageUrl = "~/Img/lst_readme.png";
            this.AlternateText = LocalizedStrings.GetResourceText096();
            this.Text = this.AlternateText;
        }
        #endregion constructor

        #region Properties

        /// <summary>
        /// Gets or sets documentation type.
        /// </summary>
        /// <value>The type of the documentation.</value>
        public DocumentationType DocumentationType
        {
            get { return this.documentationType; }
            set { this.documentationType = value; }
        }
        #endregion Properties
        #region Event Handling
        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.PreRender"></see> event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // If no entity form is found, neither Visible nor NavigateUrl is changed here.
            EntityForm form = this.GetEntityForm();
            if (form != null)
            {
                int? entityId = form.GetEntityId();
                // A form whose entity id is null, such as one for an unsaved record, hides the
                // button.
                this.Visible = entityId != null;
                if (entityId != null)
                {
                    // The current path and query are URL-encoded so they travel as one value; for
                    // id 42 on "/pages/x.aspx?id=42" the tail is
                    // "&itemid=42&returnurl=%2fpages%2fx.aspx%3fid%3d42".
                    this.NavigateUrl = "~/pages/documentation.aspx?dtype=" + (int)this.DocumentationType 
                        + "&itemid=" + entityId.Value.ToString() + "&returnurl=" + System.Web.HttpUtility.UrlEncode(Page.Request.Url.PathAndQuery);
                }
            }
        }
        #endregion
    }
}
