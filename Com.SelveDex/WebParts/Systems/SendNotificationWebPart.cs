/*
 * Builds a form that lets a page user send an email to a distribution group, to extra addresses,
 * or to both. OnLoad creates the form controls on every request and fills the group list with the
 * model's enabled, email-sending groups. OnPreRender copies the widget's stored defaults into the
 * controls only on the first request, so posted values survive a postback. The click handler
 * validates the input, sends to each chosen target, reports the result in the master page's info
 * panel and then clears the form.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    public sealed class SendNotificationWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// The widget's stored settings. They stay null when the web part is missing, and
        /// OnPreRender checks for that before filling the controls.
        /// </summary>
        private WPSendNotification _wpSendNotification;

        /// <summary>
        /// The input controls are kept in fields because OnLoad creates them, OnPreRender fills
        /// them and the click handler reads them.
        /// </summary>
        private DropDownItem _ddiDistributionGroup;
        private TextItem _tiRecipientEmails;
        private TextItem _tiSubject;
        private TextItem _tiBody;

        #endregion

        #region Constructors

        public SendNotificationWebPart()
            : base()
        {
        }

        public SendNotificationWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/Web/Systems/WebPart_SendNotification.aspx"; } }
        public override string Title { get { return WebPartResources.SendNotification_Title; } }
        public override string Description { get { return WebPartResources.SendNotification_Description; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/email.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Starts from an empty control collection, so the form is built once per request.
                this.Controls.Clear();

                // If the WebPart is of another type, this cast throws and the catch below shows
                // the generic error.
                this._wpSendNotification = (WPSendNotification)this.WebPart;

                // With no settings, the not-set text is the only output. The form and the send
                // button are never created.
                if (this._wpSendNotification == null)
                {
                    this.Controls.Add(new LiteralControl(WebPartResources.SendNotification_NotSet));
                    return;
                }

                //Controls
                GroupItem groupItem = new GroupItem();
                // Each field is laid out as its own table: a caption row (TitleItem) followed by a
                // data cell holding the input control.
                groupItem.Title = WebPartResources.SendNotification_GroupTitle;

                groupItem.Controls.Add(new LiteralControl("<table class=\"tableControl\">"));

                //Group
                TitleItem tiDistributionGroup = new TitleItem();
                tiDistributionGroup.ID = "WPSNTIDistributionGroup";
                tiDistributionGroup.Text = WebPartResources.SendNotification_To;
                groupItem.Controls.Add(tiDistributionGroup);

                groupItem.Controls.Add(new LiteralControl("<tr><td class=\"tdControl_Data\">"));

                this._ddiDistributionGroup = new DropDownItem();
                // The fixed IDs are recreated on every request, so posted values and the button
                // click map back to these controls on postback.
                this._ddiDistributionGroup.ID = "WPSNDDIDistributionGroup";
                groupItem.Controls.Add(this._ddiDistributionGroup);

                groupItem.Controls.Add(new LiteralControl("</td></tr></table>"));

                //Email
                groupItem.Controls.Add(new LiteralControl("<table class=\"tableControl\">"));
                TitleItem tiRecipientEmails = new TitleItem();
                tiRecipientEmails.ID = "WPSNTIRecipientEmails";
                tiRecipientEmails.Text = WebPartResources.SendNotification_AdditionalsTo;
                tiRecipientEmails.Description = WebPartResources.SendNotification_AdditionalsToNote;
                groupItem.Controls.Add(tiRecipientEmails);

                groupItem.Controls.Add(new LiteralControl("<tr><td class=\"tdControl_Data\">"));

                this._tiRecipientEmails = new TextItem();
                this._tiRecipientEmails.ID = "WPSNTIRecipientEmailsTI";
                // The extra-address field takes up to 500 characters. It is sent as one string, so
                // all the addresses must fit in that limit.
                this._tiRecipientEmails.MaxLength = 500;
                groupItem.Controls.Add(this._tiRecipientEmails);

                groupItem.Controls.Add(new LiteralControl("</td></tr></table>"));
                groupItem.Controls.Add(new LiteralControl("<br />"));

                //Subject
                groupItem.Controls.Add(new LiteralControl("<table class=\"tableControl\">"));
                TitleItem tiSubject = new TitleItem();
                tiSubject.ID = "WPSNTISubject";
                tiSubject.Text = WebPartResources.SendNotification_Subject;
                // Mandatory only marks the caption. The real empty check happens in btnSend_Click.
                tiSubject.Mandatory = true;
                groupItem.Controls.Add(tiSubject);

                groupItem.Controls.Add(new LiteralControl("<tr><td class=\"tdControl_Data\">"));

                this._tiSubject = new TextItem();
                this._tiSubject.ID = "WPSNTISubjectTI";
                // The subject field takes up to 500 characters. The body field below sets no
                // MaxLength.
                this._tiSubject.MaxLength = 500;
                groupItem.Controls.Add(this._tiSubject);

                groupItem.Controls.Add(new LiteralControl("</td></tr></table>"));

                //Body
                groupItem.Controls.Add(new LiteralControl("<table class=\"tableControl\">"));
                TitleItem tiBody = new TitleItem();
                tiBody.ID = "WPSNTIBody";
                tiBody.Mandatory = true;
                tiBody.Text = WebPartResources.SendNotification_Message;
                groupItem.Controls.Add(tiBody);

                groupItem.Controls.Add(new LiteralControl("<tr><td class=\"tdControl_Data\">"));

                this._tiBody = new TextItem();
                this._tiBody.ID = "WPSNTIBodyTI";
                this._tiBody.Rows = 30;
                groupItem.Controls.Add(this._tiBody);

                groupItem.Controls.Add(new LiteralControl("</td></tr></table>"));
                groupItem.Controls.Add(new LiteralControl("<table class=\"tableControl\"><tr><td class=\"tdControl_Data\">"));

                //Button
                Button btnSend = new Button();
                btnSend.ID = "WPSNBtnCloseSend";
                btnSend.CssClass = "button";
                btnSend.Text = WebPartResources.SendNotification_Send;
                btnSend.Width = Unit.Pixel(250);
                // The handler is attached on every load because the button is recreated each time.
                // ASP.NET raises Click after OnLoad on the postback.
                btnSend.Click += new EventHandler(btnSend_Click);
                groupItem.Controls.Add(btnSend);

                groupItem.Controls.Add(new LiteralControl("</td></tr></table>"));

                //Add
                this.Controls.Add(groupItem);

                //Fill
                this._ddiDistributionGroup.FillItems(BL.Instance.DistributionGroup.GetAll().GetByModelId(this.ContentPage.ModelId, true).GetEnabledAndSendEmail());
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            try
            {
                // The defaults are loaded only on the first request. On a postback the controls
                // keep what the user entered. This runs after OnLoad has created the controls and
                // filled the group list.
                if (!this.Page.IsPostBack && this._wpSendNotification != null)
                {
                    //Set Data
                    this._ddiDistributionGroup.SelectedId = this._wpSendNotification.DistributionGroupId;
                    this._tiRecipientEmails.SetData(this._wpSendNotification.RecipientEmails);
                    this._tiSubject.SetData(this._wpSendNotification.DefaultSubject);
                    this._tiBody.SetData(this._wpSendNotification.DefaultBody);
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
            }
        }

        /// <summary>
        /// Validates in order: first that a group or extra addresses are given, then the subject,
        /// then the body. The first failing check shows its error and nothing is sent. For example,
        /// no group and empty addresses give the mandatory error even when the subject and body are
        /// filled. When a group and addresses are both given, the email goes to both.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            //Check
            if (!this._ddiDistributionGroup.IsAnySelected && string.IsNullOrEmpty(this._tiRecipientEmails.GetDataAsString()))
            {
                this.MasterPage.InfoPanel.SetError(WebPartResources.SendNotification_MandotoryError);
                return;
            }

            if (string.IsNullOrEmpty(this._tiSubject.GetDataAsString()))
            {
                this.MasterPage.InfoPanel.SetError(WebPartResources.SendNotification_MandotorySubjectError);
                return;
            }

            if (string.IsNullOrEmpty(this._tiBody.GetDataAsString()))
            {
                this.MasterPage.InfoPanel.SetError(WebPartResources.SendNotification_MandotoryBodyError);
                return;
            }

            //Send
            try
            {
                //Additional Emails
                if (!string.IsNullOrEmpty(this._tiRecipientEmails.GetDataAsString()))
                {
                    // All the extra addresses go to SendEmail as one string, with normal priority
                    // and no owner type or owner id.
                    BL.Instance.Email.SendEmail(
                        this._tiRecipientEmails.GetDataAsString(),
                        this._tiSubject.GetDataAsString(),
                        this._tiBody.GetDataAsString(),
                        NotificationPriority.Normal,
                        true,
                        EmailOwnerType.None,
                        null,
                        null
                        );
                }
                
                //Group
                if (this._ddiDistributionGroup.IsAnySelected)
                {
                    // Reloads the selected group by id, then checks its Enabled and SendAsEmail
                    // flags again at send time. The group may have changed since the list was
                    // filled.
                    DistributionGroup distributionGroup = BL.Instance.DistributionGroup.GetAll().GetById(this._ddiDistributionGroup.SelectedId.Value);

                    if (distributionGroup.Enabled && distributionGroup.SendAsEmail)
                    {
                        // Records this widget as the sender of the group notification, through its
                        // owner type and widget id.
                        BL.Instance.NotificationSet.SendNotification(
                        distributionGroup,
                        this._tiSubject.GetDataAsString(),
                        this._tiBody.GetDataAsString(),
                        true,
                        EmailOwnerType.SendNotificationWebPart,
                        this._wpSendNotification.Id);
                    }
                    else
                    {
                        // After this error, execution still reaches the SetSuccess call below.
                        this.MasterPage.InfoPanel.SetError(WebPartResources.SendNotification_GroupDisabled);
                    }
                }

                this.MasterPage.InfoPanel.SetSuccess(WebPartResources.SendNotification_SendSuccess);

                //Clear Entry
                this._ddiDistributionGroup.SelectedId = null;
                // Clearing the fields and the group selection stops the sent values from being
                // shown again after the postback.
                this._tiRecipientEmails.SetData(null);
                this._tiSubject.SetData(null);
                this._tiBody.SetData(null);
            }
            catch (Exception ex)
            {
                // Any send failure is passed to the info panel as the exception. The fields keep
                // what the user entered.
                this.MasterPage.InfoPanel.SetError(ex);
            }
        }

        #endregion
    }
}
