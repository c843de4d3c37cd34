/*
 * Renders the configured languages as a list of links during pre-render. The widget's settings are
 * cast to the language selector type, checked to contain at least one language code, and then
 * looked up by those codes. Each language becomes one list item linking to the current path with
 * its query string kept and the language parameter set to that language's code. The item whose
 * code matches the current UI culture gets the selected class. Any failure is logged and replaced
 * by a retry message.
 */
using System;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that lists the configured languages as links; a link reloads the current page in
    /// that language.
    /// </summary>
    public sealed class LanguageSelectorWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// Null until OnPreRender assigns it; IsWpSet reads it, so the assignment must come first.
        /// </summary>
        private WPLanguageSelector _wpLanguageSelector;

        #endregion

        #region Constructors

        public LanguageSelectorWebPart()
            : base()
        {
        }

        public LanguageSelectorWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/LanguageSelectorSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartLanguageSelectorTitle; } }
        public override string Description { get { return ClientData.WebPartLanguageSelectorDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/language.png"; } }

        #endregion

        #region Event Methods

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            try
            {
                // A widget of another type makes this cast throw, which ends in the catch below
                // instead of rendering.
                this._wpLanguageSelector = (WPLanguageSelector)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowLanguages();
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
        /// Beyond the base checks, at least one language must be given.
        /// </summary>
        protected override bool IsWpSet()
        {
            return base.IsWpSet() && !string.IsNullOrEmpty(this._wpLanguageSelector.Languages);
        }

        /// <summary>
        /// Each link keeps the page's query string and sets the language parameter, which the
        /// application reads at the start of the request. The language of the current request is
        /// marked as selected.
        /// </summary>
        private void ShowLanguages()
        {
            LanguageList languages = BL.Instance.Language.GetByCodes(this._wpLanguageSelector.Languages);
            // Matched against each code with a case-insensitive comparison, so "en-US" matches a
            // code "en-us" but not "en".
            string current = CultureInfo.CurrentUICulture.Name;

            StringBuilder sb = new StringBuilder();
            sb.Append("<ul class=\"wpLanguageSelector\">");
            foreach (Language language in languages)
            {
                // The query is parsed again for each language so every link starts from the page's
                // own query. Setting the key replaces any earlier language value instead of adding
                // a second one: "?id=7" with code "fr" keeps id=7 and adds the language parameter
                // as fr.
                var query = HttpUtility.ParseQueryString(this.Page.Request.QueryString.ToString());
                query[Constant.QueryString_LanguageCode] = language.Code;
                string url = this.Page.Request.Path + "?" + query.ToString();

                bool selected = string.Equals(language.Code, current, StringComparison.OrdinalIgnoreCase);
                sb.Append(selected ? "<li class=\"selected\">" : "<li>");
                // Encoding keeps the "&" separators and any quotes in the query from breaking the
                // href attribute.
                sb.Append("<a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">");
                if (!string.IsNullOrEmpty(language.ImageUrl))
                {
                    // ResolveUrl turns an app-relative "~/" image path into one the browser can
                    // load.
                    sb.Append("<img src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveUrl(language.ImageUrl)) + "\" alt=\"\" /> ");
                }
                sb.Append(HttpUtility.HtmlEncode(language.Name));
                sb.Append("</a></li>");
            }
            sb.Append("</ul>");

            this.Controls.Add(new LiteralControl(sb.ToString()));
        }

        #endregion
    }
}
