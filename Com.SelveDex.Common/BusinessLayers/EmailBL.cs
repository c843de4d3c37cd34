/*
 * Queues emails as records through DL.EmailMessageRepository and later sends them over SMTP.
 * SendEmail logs and swallows failures and returns null, while QueueEmail lets exceptions through.
 * PhysicalllySendEmail drains unsent messages in batches and marks each one as sent or failed.
 * GetUrlAndTitle builds an HTML link back to whatever owns an email. EmailFrom and BlindEmail must
 * be set before sending.
 */
using System;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.BusinessLayers;
using System.Net.Mail;
using System.Threading;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed class EmailBL : BLOGBase
	{
		private String _EmailFrom;
		/// <summary>
		/// When set, it is added as a blind copy to every message that PhysicalllySendEmail sends.
		/// </summary>
		private String _BlindEmail;

		public EmailBL()
			: base()
		{ }

		public String EmailFrom
		{
			get { return _EmailFrom; }
			set { _EmailFrom = value; }
		}

		public String BlindEmail
		{
			get { return _BlindEmail; }
			set { _BlindEmail = value; }
		}

		public override IList GetByFilter(FilterBase filter)
		{
			IList list = DL.EmailMessageRepository.GetList((EmailMessageFilter)filter);
			SetRowCount(list);
			return list;
		}

		public EmailMessage GetById(Guid? g)
		{
			if (g != null)
				return DL.EmailMessageRepository.GetById(g.Value);
			return null;
		}

		public Guid? SendEmail(String emailTo, String subject, String body, NotificationPriority priority, Boolean isHtml, EmailOwnerType ownerType, int? ownerId, DataRow assignEmailFordataRow)
		{
			// Any failure while creating the record is logged and swallowed, and the caller then
			// receives null instead of an id.
			try
			{
				return DL.EmailMessageRepository.Create(true, emailTo, subject, body, priority, isHtml, ownerType, ownerId, assignEmailFordataRow);
			}
			catch (Exception ex)
			{ BusinessLayerRegistry.Instance.Log.Write(ex); BusinessLayerRegistry.Instance.Log.Write("Email ID: " + EmailFrom  + " EmailTo: " + emailTo, String.Empty); }
			return null;
		}

		internal Guid QueueEmail(String emailTo, String subject, EmailOwnerType ownerType, int? ownerId, DataRow dataRowForAssign)
		{
			return DL.EmailMessageRepository.Create(false, emailTo, subject, null, NotificationPriority.Normal, false, ownerType,  ownerId, dataRowForAssign);
		}

		public void PhysicalllySendEmail()
		{

			EmailMessageFilter filter = new EmailMessageFilter();
			filter.OnlyNotSended = true;
			// Each batch holds at most 50 unsent messages, ordered ascending by Priority and then
			// by CreatedDate.
			filter.Filter_MaximumRows = 50;
			filter.Filter_Sort = "asc:Priority;asc:CreatedDate";
			filter.LoadPersonBlocked = true;

			EmailMessageList emailMessageList = null;
			// The loop ends only when a query returns no messages, so each processed message must
			// leave the not-sent set through UpdateState.
			do
			{
				emailMessageList = DL.EmailMessageRepository.GetList(filter);

				if (emailMessageList.Count > 0)
				{
					try
					{
						// One SmtpClient serves a whole batch. An exception outside the
						// per-message handler is logged by the outer catch, and then the next
						// query runs.
						using (SmtpClient smtpClient = new SmtpClient())
						{
							foreach (EmailMessage emailMessage in emailMessageList)
							{
								try
								{
									using (MailMessage msg = new MailMessage())
									{
										// EmailFrom is parsed for every message, so an empty or
										// malformed value sends each message into the error
										// branch.
										msg.From = new MailAddress(EmailFrom);
										msg.IsBodyHtml = emailMessage.IsHtml;
										msg.Subject = emailMessage.Subject;
										msg.Body = emailMessage.Body;

										switch (emailMessage.Priority)
										{
											case NotificationPriority.High: msg.Priority = MailPriority.High; break;
											case NotificationPriority.Low: msg.Priority = MailPriority.Low; break;
											default: msg.Priority = MailPriority.Normal; break;
										}

										if (!String.IsNullOrEmpty(BlindEmail))
										{
											msg.Bcc.Add(BlindEmail);
										}

										// Recipients are split on each character of
										// MENTION_PARTITION. Empty parts are skipped and malformed
										// addresses are only logged, so the message still goes to
										// the valid addresses.
										String[] emailsTo = emailMessage.EmailTo.Split(Mention.MENTION_PARTITION.ToCharArray());
										foreach (String toS in emailsTo)
										{
											if (!String.IsNullOrEmpty(toS))
											{
												try
												{
													MailAddress to = new MailAddress(toS);
													msg.To.Add(to);
												}
												catch
												{
													BusinessLayerRegistry.Instance.Log.Write("Error in SendMail: parametr emailTo = " + toS + " - neni ve spravnem formatu", String.Empty);
												}
											}
										}


										smtpClient.Send(msg);
										DL.EmailMessageRepository.UpdateState(emailMessage.Id, null, EmailSendState.Send);

										// Pauses 100 ms after each successful send, so a full
										// batch of 50 takes at least 5 seconds.
										Thread.Sleep(100);
									}
								}
								catch (Exception ex)
								{
									// The failure is logged and its log id is stored with the
									// ErrorInSend state. Errors while doing this are ignored, so
									// the batch goes on.
									try
									{
										int logId = BusinessLayerRegistry.Instance.Log.Write(ex, ErrorLogSourceObjectType.SendEmail, null);
										BusinessLayerRegistry.Instance.Log.Write("Email ID: " + EmailFrom  + " EmailTo: " + emailMessage.EmailTo , String.Empty);
										DL.EmailMessageRepository.UpdateState(emailMessage.Id, logId, EmailSendState.ErrorInSend);
									}
									catch {}
								}
							}
						}
					}
					catch (Exception ex)
					{
						BusinessLayerRegistry.Instance.Log.Write(ex);
					}
				}
			} while (emailMessageList.Count > 0);
		}

		/// <summary>
		/// Returns an empty string for a null owner id or for EmailOwnerType.None, and throws for
		/// unhandled types. The ClassDef link puts RowList.QueryStringAdditional between the
		/// parameter name and the id instead of "=".
		/// </summary>
		public String GetUrlAndTitle(EmailOwnerType ownerType, int? ownerId)
		{
			if (ownerId != null)
			{
				string ownerPage = null, ownerTitle = null;

				switch (ownerType)
				{
					case EmailOwnerType.None: return "";
					case EmailOwnerType.AutomaticTimeOperationSend: ownerPage = "~/Modules/System/SendEmailProcessor.aspx?" + FrameworkConstants.QUERY_PARAM_ID + "=" + ownerId; ownerTitle = ResourceStrings2.bzs(); break;
					case EmailOwnerType.ClassDef: ownerPage = PageFactory.RowList.Url + "?" + FrameworkConstants.QUERY_PARAM_ID + PageFactory.RowList.QueryStringAdditional + ownerId; ownerTitle = ResourceStrings2.bzt(); break;
					case EmailOwnerType.Query: ownerPage = PageFactory.QueryList.Url + "?" + FrameworkConstants.QUERY_PARAM_ID + "=" + ownerId; ownerTitle = ResourceStrings2.bzu(); break;
					case EmailOwnerType.Import: ownerPage = PageFactory.ImportList.Url + "?" + FrameworkConstants.QUERY_PARAM_ID + "=" + ownerId; ownerTitle = ResourceStrings2.bzv(); break;
					case EmailOwnerType.Export: ownerPage = PageFactory.ExportList.Url + "?" + FrameworkConstants.QUERY_PARAM_ID + "=" + ownerId; ownerTitle = ResourceStrings2.brj(); break;
					case EmailOwnerType.WorkflowSeqActivity: ownerPage = "~/Modules/System/SendEmailProcessor.aspx?" + FrameworkConstants.QUERY_PARAM_ID + "=" + ownerId; ownerTitle = ResourceStrings2.brk(); break;
					case EmailOwnerType.SendNotificationWebPart: ownerPage = "SendNotification.aspx?WebPartId=" + ownerId; ownerTitle = ResourceStrings2.brq(); break;
					default: throw new ApplicationException("Email: Nepovoleny parametr OwnerType v jeho URL verzi:" + ownerId.ToString());
				}

				return @"<p><a href=""" + ownerPage + @""">" + ownerTitle + "</a></p>";
			}
			return String.Empty;
		}

	}
}
