/*
 * Plain data holders for a mail message and its attachments. Email stores the subject, body,
 * receive time, sender, To and Cc address collections, priority and an attachment list.
 * EmailAttachement stores a name, content id, content type and raw bytes. Properties store and
 * return references exactly as given, with no checks. A new Email has null collections, so callers
 * must assign EmailTo, EmailCC and Attachements before adding to them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Mail;
namespace Com.SelveDex.Common.Extensions.Mailboxes
{
	public class Email
	{
		private string subject;
		private string body;
		/// <summary>
		/// Stays DateTime.MinValue until it is set.
		/// </summary>
		private DateTime dateTimeReceived;
		private string emailFrom;
		private StringCollection emailTo;
		private StringCollection emailCc;
		/// <summary>
		/// The System.Net.Mail priority, so an unset Email keeps the zero value,
		/// MailPriority.Normal.
		/// </summary>
		private MailPriority priority;
		private List<EmailAttachement> attachements;

		public Email()
		{
		}

		public string Subject
		{
			get { return subject; }
			set { subject = value; }
		}

		public string Body
		{
			get { return body; }
			set { body = value; }
		}

		public DateTime DateTimeReceived
		{
			get { return dateTimeReceived; }
			set { dateTimeReceived = value; }
		}

		public string EmailFrom
		{
			get { return emailFrom; }
			set { emailFrom = value; }
		}

		public StringCollection EmailTo
		{
			get { return emailTo; }
			set { emailTo = value; }
		}

		public StringCollection EmailCC
		{
			get { return emailCc; }
			set { emailCc = value; }
		}

		public MailPriority Priority
		{
			get { return priority; }
			set { priority = value; }
		}

		public List<EmailAttachement> Attachements
		{
			get { return attachements; }
			set { attachements = value; }
		}
	}

	public class EmailAttachement
	{
		private string name;
		private string contentId;
		private string contentType;
		private byte[] content;

		public EmailAttachement()
		{
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string ContentId
		{
			get { return contentId; }
			set { contentId = value; }
		}

		public string ContentType
		{
			get { return contentType; }
			set { contentType = value; }
		}

		public byte[] Content
		{
			get { return content; }
			set { content = value; }
		}
	}
}
