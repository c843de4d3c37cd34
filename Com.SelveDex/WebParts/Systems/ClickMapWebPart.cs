/*
 * Shows an image with an HTML image map over it. In pre-render the settings are cast to click-map
 * settings, and the markup is built only when an image URL is set. ShowMap then writes the img
 * element and its map element as a single literal.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that shows the configured image with a click map over it; the map's areas are the
    /// definition as the designer wrote it (area elements).
    /// </summary>
    public sealed class ClickMapWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// Click-map settings, assigned at the start of the try in OnPreRender just before IsWpSet
        /// and ShowMap read them.
        /// </summary>
        private WPClickMap _wpClickMap;

        #endregion

        #region Constructors

        public ClickMapWebPart()
            : base()
        {
        }

        public ClickMapWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/ClickMapSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartClickMapTitle; } }
        public override string Description { get { return ClientData.WebPartClickMapDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/clickmap.png"; } }

        #endregion

        #region Event Methods

        protected override void OnPreRender(EventArgs e)
        {
            // The base pre-render runs outside the try, so its exceptions propagate.
            base.OnPreRender(e);

            try
            {
                // The cast sits inside the try, so settings of another type are logged and
                // replaced by the retry text.
                this._wpClickMap = (WPClickMap)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowMap();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Beyond the base checks, an image must be given.
        /// </summary>
        protected override bool IsWpSet()
        {
            // The && short-circuits, so MapImageUrl is read only after the base checks pass.
            return base.IsWpSet() && !string.IsNullOrEmpty(this._wpClickMap.MapImageUrl);
        }

        private void ShowMap()
        {
            // The widget id keeps the map name unique when several maps share a page.
            string mapName = "wpClickMap" + this._wpClickMap.Id;
            // Each attribute is emitted only when its value is set. Example: Width 300 and Height
            // null give ` width="300"` and no height.
            string size = (this._wpClickMap.Width != null ? " width=\"" + this._wpClickMap.Width.Value + "\"" : string.Empty)
                        + (this._wpClickMap.Height != null ? " height=\"" + this._wpClickMap.Height.Value + "\"" : string.Empty);

            // The image URL is resolved through ResolveUrl before being attribute-encoded. The "#"
            // + mapName in usemap refers to the map's name, and the title serves as alt text.
            string html = "<img src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(this._wpClickMap.MapImageUrl)) + "\"" + size
                        + " usemap=\"#" + mapName + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(this._wpClickMap.Title) + "\" style=\"border:0\" />"
                        + "<map name=\"" + mapName + "\" id=\"" + mapName + "\">" + this._wpClickMap.Definition + "</map>";

            this.Controls.Add(new LiteralControl(html));
        }

        #endregion
    }
}
