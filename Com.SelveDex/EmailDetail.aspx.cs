/*
 * Shows one stored email or SMS message in read-only fields. Page_Load finds the message by the
 * storageGuid query parameter, or through a filter on the error log id, and fills the fields.
 * OnPreRender chooses the email or SMS title and navigation from the same message. Both methods
 * use the entry field, so a message must have been found.
 */
namespace Com.SelveDex
{
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;
    using System;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class EmailDetail : PageBase
    {
        #region Fields: Protected

        protected DnEmail dnEmailSez;
        protected HtmlAnchor dnEmail;
        protected Localize lEMail;
        protected GroupItem gi;
        protected TitleItem tEmailTo;
        protected TextItem eEmailTo;
        protected TitleItem tPriority;
        protected TextItem ePriority;
        protected TrItem trSubject;
        protected TitleItem tSubject;
        protected TextItem eSubject;
        protected TitleItem tBody;
        protected LabelItem eBody;
        protected TitleItem tIsHtml;
        protected CheckboxItem IsHtml;
        protected TitleItem tCreated;
        protected TextItem eCreated;
        protected TitleItem tSender;
        protected TextItem eSender;
        protected TitleItem tSendDate;
        protected TextItem eSendDate;
        protected TitleItem tOwnerType;
        protected LabelItem OwnerType;
        protected TitleItem TitleItem1;
        protected LabelItem SendState;

        #endregion Fields

        #region Fields: Private

        private EmailMessage entry;

        #endregion Fields

        #region Methods: Protected

        protected void Page_Load(object sender, EventArgs e)
        {
            Guid? storageGuid = Request.QueryString.GetGuid(nameof(storageGuid));

            if (storageGuid != null)
            {                
                // The primary lookup is by the message's storage guid.
                this.entry = BL.Instance.Email.GetById(storageGuid);
            }

            int? id = Request.QueryString.GetInt(nameof(storageGuid));
            // The fallback searches by error log id and accepts only a single match, so zero or
            // several matches leave entry null.
            if (this.entry == null && id != null)
            {                
                EmailMessageFilter emailFilter = new EmailMessageFilter();
                emailFilter.ErrorLogId = id;
                EmailMessageList entries = (EmailMessageList)BL.Instance.Email.GetByFilter(emailFilter);


                if (entries != null && entries.Count == 1)
                {
                    this.entry = entries[0];
                }
            }

            if (this.entry == null)
            {
                // A missing message is reported here, before any field of entry is read.
                DisplayErrorMessageAndTerminatePage();
            }
                        
            this.eEmailTo.SetData(this.entry.EmailTo);
            this.eSubject.SetData(this.entry.Subject);
            // A body that is not HTML is HTML-encoded and its newlines become line breaks. For
            // example, "a<b" followed by a newline and "c" is shown as "a&lt;b<br />c". A null
            // body is shown as empty text.
            this.eBody.SetData(this.entry.IsHtml == true ? this.entry.Body : System.Web.HttpUtility.HtmlEncode(this.entry.Body ?? String.Empty).Replace("\n", "<br />"));
            this.eSender.SetData(this.entry.Sender);
            this.IsHtml.SetData(this.entry.IsHtml);            
            // Shows a link and title for the object that owns the message, chosen by owner type
            // and owner id.
            this.OwnerType.SetData(BL.Instance.Email.GetUrlAndTitle(this.entry.OwnerType, this.entry.OwnerId));

            if (this.entry.SendDate != null)
            {
                // The "G" format prints the short date and long time in the current culture.
                this.eSendDate.SetData(this.entry.SendDate.Value.ToString("G"));
            }

            if (this.entry.Created != null)
            {
                this.eCreated.SetData(this.entry.Created.Value.ToString("G"));
            }

            this.ePriority.SetData(BL.Instance.Notification.GetPriorityDisplayName(this.entry.Priority));
                        
            // A linked error log id means sending failed, and the message includes that id along
            // with the error log reference text.
            if (this.entry.ErrorLogId != null)
            {
                this.SendState.SetData(String.Format(Texts.FailureToSendEmailWith_viz, this.entry.ErrorLogId.Value, Texts.VizProtokolErrorovConst));
            }
            else
            {
                this.SendState.SetData(Texts.EmailSent);
            }            
        }

        protected override void OnPreRender(EventArgs e)
        {
            // SMS messages get their own title, and the subject row is hidden for them below.
            string title = this.entry.IsEmail ? Texts.EmailDetail : Texts.SmsDetail;
            this.SetTitle(title);
            gi.Title = title;
            lEMail.Text = title;
            // The navigation link points back to this page by the message's storage guid.
            dnEmail.HRef = "EmailDetail.aspx?storageGuid=" + this.entry.Id;

            // The email section navigation is shown only to administrators.
            dnEmailSez.Visible = BL.Instance.Right.IsUserAdmin();

            this.trSubject.Visible = this.entry.IsEmail;
            
            base.OnPreRender(e);
        }
        #endregion Methods
    }
}
