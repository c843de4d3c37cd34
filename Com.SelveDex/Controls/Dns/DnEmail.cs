/*
 * Emits placeholder markup for email messages. Pre-render builds an optional dn:list element with
 * empty filter attributes and an optional dn:detail element, then adds the combined string as one
 * literal child. A detail needs either an EmailMessage or an EmailMessageId, and the entity wins
 * when both are set. With neither set, the detail is left out even when ShowDetail is true.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnEmail - Emaily
	/// </summary>
	public class DnEmail : Control
	{
		// properties ------------------------------------------------------------
		private bool _showSeznam;
		public bool ShowSeznam
		{
			get	{ return _showSeznam; }
			set	{ _showSeznam = value; }
		}

		private bool _showDetail;
		public bool ShowDetail
		{
			get	{ return _showDetail; }
			set	{ _showDetail = value; }
		}

		/// <summary>
		/// Identifikátor EmailMessage pro který načíst / zobrazit Email
		/// </summary>
		private EmailMessage _emailMessage;
		public EmailMessage EmailMessage
		{
			get {	return _emailMessage; }
			set { _emailMessage = value; }
		}

		/// <summary>
		/// Identifikátor EmailMessage pro který načíst / zobrazit Email
		/// </summary>
		private Guid? _emailMessageId;
		/// <summary>
		/// Guid fallback, read only when EmailMessage is null.
		/// </summary>
		public Guid? EmailMessageId
		{
			get {	return _emailMessageId; }
			set { _emailMessageId = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:EmailMessage:12\" content=\"html\" ref=\"\" EmailMessageId=\"\" EmailTemplateId=\"\" OrganizationId=\"\" UserId=\"\" ContactId=\"\" CategoryId=\"\" title=\"" + t.eu() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && EmailMessage != null)
			{
				// The message Guid serves as both the attribute value and the title suffix. Its
				// string form holds only hex digits and dashes, so it is written without attribute
				// encoding.
				strResult += "<dn:detail rnd=\"dn:EmailMessage:10\" content=\"html\" ref=\"\" EmailMessageId=\"" + EmailMessage.Id.ToString() + "\" title=\"" + t.et() + ": " + EmailMessage.Id.ToString() + "\"></dn:detail>";
			}
			else if (ShowDetail && EmailMessageId != null)
			{
				strResult += "<dn:detail rnd=\"dn:EmailMessage:10\" content=\"html\" ref=\"\" EmailMessageId=\"" + EmailMessageId.Value.ToString() + "\" title=\"" + t.et() + ": " + EmailMessageId.Value.ToString() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
