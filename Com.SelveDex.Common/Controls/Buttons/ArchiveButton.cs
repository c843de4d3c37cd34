/*
 * Toolbar link that opens the archive page for one entity, shown only to administrators and only
 * when an entity id is set. The URL and visibility are worked out in DefinePageUrl, which runs
 * each time ObjectId is assigned and again at PreRender.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Open archive button.
    /// </summary>
    public class ArchiveButton : HyperLinkButton
    {
        #region Fields
        /// <summary>
        /// Written into the Source query value as the enum member name.
        /// </summary>
        private AllObjectType objectType;
        private int? objectId;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ArchiveButton"/> class.
        /// </summary>
        public ArchiveButton()
        {
            this.ImageUrl = "../img/lst_archive.png";
            this.AlternateText = LocalizedStrings.GetResourceText002();
            this.Text = this.AlternateText;
        }
        #endregion constructor

        #region Properties
        /// <summary>
        /// Entity type identifier.
        /// </summary>
        public AllObjectType ObjectType
        {
            get { return this.objectType; }
            // Setting the type alone does not rebuild the URL, so if it is set after ObjectId, the
            // link keeps the older Source value until PreRender.
            set { this.objectType = value; }
        }
        /// <summary>
        /// Entity id.
        /// </summary>
        public int? ObjectId
        {
            get
            {
                return this.objectId;
            }
            set
            {
                this.objectId = value;
                // Rebuilds the link at once, so the new id is used without waiting for PreRender.
                this.DefinePageUrl();
            }
        }
        #endregion Properties

        #region Events Handlers
        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.PreRender"></see> event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Runs the check again at render time, so it picks up an ObjectType set after ObjectId
            // and the current user's admin status.
            this.DefinePageUrl();
        }
        #endregion

        #region Privates
        /// <summary>
        /// Defines the page URL.
        /// </summary>
        private void DefinePageUrl()
        {
            // Hides the button first, so it stays hidden unless both checks below pass; in that
            // case NavigateUrl keeps whatever it held before.
            this.Visible = false;
            if (this.ObjectId != null && BusinessLayerRegistry.Instance.Right.IsUserAdmin())
            {
                // For ObjectId 5 this gives "../pages/archive.aspx?Source=" plus the ObjectType
                // member name, then "&ItemId=5".
                this.NavigateUrl = "../pages/archive.aspx?Source=" + this.ObjectType.ToString() + "&ItemId=" + this.ObjectId.Value;
                this.Visible = true;
            }
        }
        #endregion
    }
}
