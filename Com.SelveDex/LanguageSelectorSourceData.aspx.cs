/*
 * Edit page for one language selector web part: the base page loads it by id through LoadWebPart,
 * Page_Load fills the fields from it on the first request, and bSave_Click writes the edited
 * values back and returns to the list.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class LanguageSelectorSourceData : WebPartSourceDataPageBase
    {
        #region Fields

        /// <summary>
        /// Set by LoadWebPart and read in Page_Load to fill the fields.
        /// </summary>
        private WPLanguageSelector wpData = null;

        #endregion

        #region Override methods

        protected override WPBase LoadWebPart(int id)
        {
            return wpData = BL.Instance.WebPart.GetWPLanguageSelector(id);
        }

        #endregion

        #region Private

        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart,
                    this.backToListButton, this.saveButton);

            // Filled only on the first request so values posted back are not overwritten before
            // saving.
            if (!IsPostBack)
            {
                this.Code.SetData(wpData.Code);
                this.cTitle.SetData(wpData.Title);
                this.Languages.SetData(wpData.Languages);
            }
        }

        /// <summary>Save - Click</summary>
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only code and title are validated; the languages text is saved as entered.
                if (this.Code.Validate()
                    && this.cTitle.Validate())
                {
                    WPLanguageSelector wp = new WPLanguageSelector();
                    wp.Id = this.id.Value;
                    wp.ContentPageId = cp.Id;
                    wp.Code = this.Code.GetDataAsString();
                    wp.Title = this.cTitle.GetDataAsString();
                    wp.Languages = this.Languages.GetDataAsString();

                    BL.Instance.WebPart.SaveWPLanguageSelector(wp);
                    PageBase.RestartRedirect(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Errors from building or saving show in the info panel, and no redirect happens.
                this.InfoPanel.SetError(ex);
            }
        }

        #endregion
    }
}
