/*
 * Emits placeholder markup for mailboxes. Pre-render builds an optional dn:list element and at
 * most one dn:detail element, then adds them as a single literal child. The detail comes from
 * Mailbox, else from MailboxId with MailboxName. Otherwise, a detail with no identifier is written
 * only while ShowDetailNew is true. The list element has no filter attributes at all.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnMailbox - emailové schránky
	/// </summary>
	public sealed class DnMailbox : Control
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
		/// Defaults to true. Setting it false suppresses the detail when no mailbox or mailbox Id
		/// is given.
		/// </summary>
		private bool _showDetailNew = true;
		/// <summary>
		/// ShowDetailNew pro emailové schránky
		/// </summary>
		public bool ShowDetailNew
		{
			get { return _showDetailNew; }
			set { _showDetailNew = value; }
		}

		/// <summary>
		/// Schránka, pro kterou načíst / zobrazit detail
		/// </summary>
		private Mailbox _mailbox;
		public Mailbox Mailbox
		{
			get {	return _mailbox; }
			set { _mailbox = value; }
		}

		/// <summary>
		/// Identifikátor Mailbox pro který načíst / zobrazit detail
		/// </summary>
		private int? _mailboxId;
		/// <summary>
		/// Read only when Mailbox is null; MailboxName then supplies the title suffix.
		/// </summary>
		public int? MailboxId
		{
			get {	return _mailboxId; }
			set { _mailboxId = value; }
		}

		/// <summary>
		/// Jméno Mailbox pro který načíst / zobrazit detail
		/// </summary>
		private string _mailboxName;
		public string MailboxName
		{
			get {	return _mailboxName; }
			set { _mailboxName = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:Mailbox:15\" content=\"html\" ref=\"\" title=\"" + t.ex() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && Mailbox != null)
			{
				// The entity takes precedence over MailboxId. Its encoded Name forms the title
				// suffix, and the MailboxName attribute is left empty.
				strResult += "<dn:detail rnd=\"dn:Mailbox:10\" content=\"html\" ref=\"\" MailboxName=\"\" MailboxId=\"" + Mailbox.Id + "\" title=\"" + t.ev() + ": " + HttpUtility.HtmlAttributeEncode(Mailbox.Name) + "\"></dn:detail>";
			}			
			else if (ShowDetail && MailboxId != null)
			{
				strResult += "<dn:detail rnd=\"dn:Mailbox:10\" content=\"html\" ref=\"\" MailboxName=\"\" MailboxId=\"" + MailboxId.Value + "\" title=\"" + t.ev() + ": " + HttpUtility.HtmlAttributeEncode(MailboxName) + "\"></dn:detail>";
			}
			else if (ShowDetail && ShowDetailNew && Mailbox == null)
			{
				strResult += "<dn:detail rnd=\"dn:Mailbox:25\" content=\"html\" ref=\"\" title=\"" + t.ew() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
