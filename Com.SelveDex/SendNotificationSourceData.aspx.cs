/*
 * Edits the settings of a send-notification web part: code, title, distribution group, recipient
 * emails, default subject and body. Page_Load wires the navigation and save buttons, fills the
 * distribution group list and, on first load only, copies the part held in webPart into the
 * inputs. Saving validates the inputs, builds a new WPSendNotification from them using the id and
 * content page supplied by the base page, stores it and redirects back to the list.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Stránka na vytvoření/upravení parametrů u webové části Odeslání upozornění.
    /// </summary>
    public class SendNotificationSourceData : Com.SelveDex.WebParts.Systems.WebPartSourceDataPageBase
    {
        /// <summary>
        /// Set only by LoadWebPart; Page_Load reads it on first load and relies on it having been
        /// set already.
        /// </summary>
        private WPSendNotification webPart;

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected HtmlAnchor dnWebPart;
        protected Localize Localize2;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tDistibutionGroupId;
        protected DropDownItem DistibutionGroupId;
        protected TitleItem tRecipientEmails;
        protected TextItem RecipientEmails;
        protected TitleItem tSubject;
        protected TextItem Subject;
        protected TitleItem tBody;
        protected TextItem Body;

        /// <summary>
        /// Load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);
            // Filled on every request and before SetData, so the stored group id can be selected;
            // the list holds only enabled groups of the content page's model that send email.
            this.DistibutionGroupId.FillItems(BL.Instance.DistributionGroup.GetAll().GetByModelId(this.cp.ModelId, true).GetEnabledAndSendEmail());

            // Pokud se jedná o první načtení stránky při editaci, tak je potřeba načíst data do formulářových komponent.
            if (!this.IsPostBack)
            {
                // Only on first load, so values the user typed are not overwritten on postback.
                this.Code.SetData(this.webPart.Code);
                this.cTitle.SetData(this.webPart.Title);
                this.DistibutionGroupId.SetData(this.webPart.DistributionGroupId);
                this.RecipientEmails.SetData(this.webPart.RecipientEmails);
                this.Subject.SetData(this.webPart.DefaultSubject);
                this.Body.SetData(this.webPart.DefaultBody);
            }
        }

        /// <summary>
        /// Nactení dat webové části.
        /// </summary>
        /// <param name="id">Id dat webové části</param>
        /// <returns>Načtená webová část</returns>
        protected override WPBase LoadWebPart(int id)
        {
            // Assigns the field and returns the same part in one expression.
            return this.webPart = BL.Instance.WebPart.GetWPSendNotification(id);
        }

        /// <summary>
        /// Uloží data webové části.
        /// </summary>
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The && chain stops at the first failing input; the distribution group and body
                // are not validated here.
                if (this.Code.Validate() && this.cTitle.Validate() && this.RecipientEmails.Validate() && this.Subject.Validate())
                {
                    // Načtu data a zkontroluji duplicity.
                    WPSendNotification wp = new WPSendNotification();
                    wp.Id = this.id.Value;
                    wp.ContentPageId = this.cp.Id;
                    wp.Code = this.Code.GetDataAsString();
                    wp.Title = this.cTitle.GetDataAsString();
                    wp.DistributionGroupId = this.DistibutionGroupId.SelectedId;
                    wp.RecipientEmails = this.RecipientEmails.GetDataAsString();
                    wp.DefaultSubject = this.Subject.GetDataAsString();
                    wp.DefaultBody = this.Body.GetDataAsString();

                    // Aktualizuji webovou část a přesměrovávám zpět na seznam.
                    BL.Instance.WebPart.SaveWPSendNotification(wp);
                    PageBase.Redirect(this.backToListButton.NavigateUrl);
                } // if
            }
            catch (Exception ex)
            {
                // Any exception from saving or redirecting is shown in the info panel, and the
                // form keeps the values the user entered.
                this.InfoPanel.SetError(ex);
            }
        }
    } // SendNotficiationSourceData : WebPartSourceDataPageBase
} // namespace Com.SelveDex
