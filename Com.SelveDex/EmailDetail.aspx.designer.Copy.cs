/*
 * Declares the email detail page's controls, mostly a title item followed by a value item for each
 * message field; no logic lives here.
 */
namespace Com.SelveDex
{
    public partial class EmailDetail
    {
        /// <summary>
        /// dnEmailSez and dnEmail are two distinct controls, a DnEmail control and a plain HTML
        /// anchor.
        /// </summary>
        protected global::Com.SelveDex.Controls.Dns.DnEmail dnEmailSez;
        protected global::System.Web.UI.WebControls.Localize lEMail;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnEmail;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem gi;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEmailTo;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem eEmailTo;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPriority;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ePriority;
        /// <summary>
        /// Only the subject row has a TrItem wrapper ahead of its title and value.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trSubject;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tSubject;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem eSubject;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tBody;
        /// <summary>
        /// The body uses a LabelItem rather than a TextItem, as do owner type and send state.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem eBody;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tIsHtml;
        /// <summary>
        /// IsHtml is a checkbox item, unlike the text and label value items around it.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem IsHtml;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCreated;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem eCreated;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tSender;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem eSender;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tSendDate;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem eSendDate;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tOwnerType;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem OwnerType;
        /// <summary>
        /// TitleItem1 is the title paired with SendState and lacks the t-prefixed name the other
        /// titles use.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem SendState;
    }
}
