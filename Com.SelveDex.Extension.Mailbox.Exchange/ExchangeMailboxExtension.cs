using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Mail;
using System.Text;

using Com.SelveDex.Common.Extensions.Mailboxes;

namespace Com.SelveDex.Extension.Mailbox.exchangeServer
{
    /// <summary>
    /// Mailbox extension for Exchange Web Services: reads the unread messages of a mailbox's inbox
    /// through ExchangeServiceBinding, hands each one to the callback as an Email, and then marks it
    /// read, deletes it or moves it to the mailbox's folder, as the mailbox's OperationAfter says.
    /// </summary>
    public class ExchangeMailboxExtension : IMailboxExtension
    {
        #region Constants
        private const string ExtensionName = "Exchange Web Services";

        // Values of Mailbox.OperationAfter (see the Mailbox entity).
        private const int OperationAfterNone = 0;
        private const int OperationAfterDelete = 1;
        private const int OperationAfterMove = 2;

        private const string FieldIsRead = "message:IsRead";
        private const string FieldDisplayName = "folder:DisplayName";
        #endregion

        public ExchangeMailboxExtension()
        {
        }

        #region IExtension
        public string Name
        {
            get { return ExtensionName; }
        }
        #endregion

        #region IMailboxExtension
        /// <summary>
        /// Reads one batch (ReadMaxEmailsInBatch messages, all when it is not set) of the unread
        /// messages of the inbox. A message is marked, deleted or moved only after the callback
        /// returned; an exception of the callback or of the server stops the reading.
        /// </summary>
        public void ReadEmails(Com.SelveDex.Common.Entities.Mailbox mailbox, StringBuilder sbLog, ProcessEmail work)
        {
            ExchangeServiceBinding binding = CreateBinding(mailbox);

            // The target folder is looked up first, so a wrong folder name stops the run before
            // any message is read.
            FolderIdType moveFolderId = null;
            if (mailbox.OperationAfter == OperationAfterMove)
            {
                moveFolderId = FindFolder(binding, mailbox);
            }

            ItemIdType[] itemIds = FindUnreadItems(binding, mailbox);
            sbLog.AppendLine(String.Format("{0}: {1} unread e-mail(s) found in {2}", ExtensionName, itemIds.Length, mailbox.Url));

            int processed = 0;
            foreach (ItemIdType itemId in itemIds)
            {
                MessageType message = GetMessage(binding, itemId);
                Email email = CreateEmail(binding, message);

                work(email);
                processed++;

                ItemIdType id = message.ItemId ?? itemId;
                switch (mailbox.OperationAfter)
                {
                    case OperationAfterDelete:
                        DeleteItem(binding, id);
                        break;
                    case OperationAfterMove:
                        MoveItem(binding, id, moveFolderId);
                        break;
                    case OperationAfterNone:
                    default:
                        // Left in the inbox, marked read so that the next run does not read it
                        // again.
                        MarkAsRead(binding, id);
                        break;
                }
            }

            sbLog.AppendLine(String.Format("{0}: {1} e-mail(s) processed", ExtensionName, processed));
        }
        #endregion

        #region Binding
        /// <summary>
        /// The client for the mailbox's server URL, signed in with the mailbox's login (the
        /// process's own credentials when no login name is set).
        /// </summary>
        private static ExchangeServiceBinding CreateBinding(Com.SelveDex.Common.Entities.Mailbox mailbox)
        {
            if (String.IsNullOrEmpty(mailbox.Url))
            {
                throw new ApplicationException(String.Format("Mailbox '{0}' has no server URL.", mailbox.Name));
            }

            ExchangeServiceBinding binding = new ExchangeServiceBinding();
            binding.Url = mailbox.Url;
            if (String.IsNullOrEmpty(mailbox.LoginUserName))
            {
                binding.UseDefaultCredentials = true;
            }
            else
            {
                binding.Credentials = String.IsNullOrEmpty(mailbox.LoginDomain)
                    ? new NetworkCredential(mailbox.LoginUserName, mailbox.LoginPassword)
                    : new NetworkCredential(mailbox.LoginUserName, mailbox.LoginPassword, mailbox.LoginDomain);
            }
            return binding;
        }

        /// <summary>
        /// A well-known folder of the mailbox; of the mailbox's e-mail address when it is set (a
        /// mailbox the login may open), else of the login's own mailbox.
        /// </summary>
        private static DistinguishedFolderIdType GetFolder(Com.SelveDex.Common.Entities.Mailbox mailbox, DistinguishedFolderIdNameType name)
        {
            DistinguishedFolderIdType folder = new DistinguishedFolderIdType();
            folder.Id = name;
            if (!String.IsNullOrEmpty(mailbox.Email))
            {
                folder.Mailbox = new EmailAddressType();
                folder.Mailbox.EmailAddress = mailbox.Email;
            }
            return folder;
        }

        private static RestrictionType CreateIsEqualTo(string fieldUri, string value)
        {
            RestrictionType restriction = new RestrictionType();
            restriction.IsEqualTo = new IsEqualToType();
            restriction.IsEqualTo.FieldURI = new PathToUnindexedFieldType();
            restriction.IsEqualTo.FieldURI.FieldURI = fieldUri;
            restriction.IsEqualTo.FieldURIOrConstant = new FieldURIOrConstantType();
            restriction.IsEqualTo.FieldURIOrConstant.Constant = new ConstantValueType();
            restriction.IsEqualTo.FieldURIOrConstant.Constant.Value = value;
            return restriction;
        }

        private static void CheckResponse(ResponseMessageType response, string operation)
        {
            if (response == null)
            {
                throw new ApplicationException(String.Format("{0}: the server sent no response message.", operation));
            }
            if (response.ResponseClass == ResponseClassType.Error)
            {
                throw new ApplicationException(String.Format("{0}: {1} {2}", operation, response.ResponseCode, response.MessageText));
            }
        }

        private static T FirstMessage<T>(T[] messages, string operation) where T : ResponseMessageType
        {
            T message = (messages == null || messages.Length == 0) ? null : messages[0];
            CheckResponse(message, operation);
            return message;
        }
        #endregion

        #region Operations
        /// <summary>
        /// The folder named MoveFolderName anywhere under the mailbox's top folder.
        /// </summary>
        private static FolderIdType FindFolder(ExchangeServiceBinding binding, Com.SelveDex.Common.Entities.Mailbox mailbox)
        {
            if (String.IsNullOrEmpty(mailbox.MoveFolderName))
            {
                throw new ApplicationException(String.Format("Mailbox '{0}' moves e-mails but names no folder.", mailbox.Name));
            }

            FindFolderType request = new FindFolderType();
            request.Traversal = FolderQueryTraversalType.Deep;
            request.FolderShape = new FolderResponseShapeType();
            request.FolderShape.BaseShape = DefaultShapeNamesType.Default;
            request.Restriction = CreateIsEqualTo(FieldDisplayName, mailbox.MoveFolderName);
            request.ParentFolderIds = new DistinguishedFolderIdType[] { GetFolder(mailbox, DistinguishedFolderIdNameType.msgfolderroot) };

            FindFolderResponseMessageType response = FirstMessage(binding.FindFolder(request).ResponseMessages, "FindFolder");
            if (response.RootFolder != null && response.RootFolder.Folders != null)
            {
                foreach (FolderType folder in response.RootFolder.Folders)
                {
                    if (folder.FolderId != null && String.Equals(folder.DisplayName, mailbox.MoveFolderName, StringComparison.OrdinalIgnoreCase))
                    {
                        return folder.FolderId;
                    }
                }
            }
            throw new ApplicationException(String.Format("Folder '{0}' has not been found in mailbox '{1}'.", mailbox.MoveFolderName, mailbox.Name));
        }

        /// <summary>
        /// The ids of the unread items of the inbox, at most ReadMaxEmailsInBatch of them.
        /// </summary>
        private static ItemIdType[] FindUnreadItems(ExchangeServiceBinding binding, Com.SelveDex.Common.Entities.Mailbox mailbox)
        {
            FindItemType request = new FindItemType();
            request.Traversal = ItemQueryTraversalType.Shallow;
            request.ItemShape = new ItemResponseShapeType();
            request.ItemShape.BaseShape = DefaultShapeNamesType.IdOnly;
            if (mailbox.ReadMaxEmailsInBatch.HasValue && mailbox.ReadMaxEmailsInBatch.Value > 0)
            {
                request.IndexedPageItemView = new IndexedPageViewType();
                request.IndexedPageItemView.MaxEntriesReturned = mailbox.ReadMaxEmailsInBatch.Value;
                request.IndexedPageItemView.MaxEntriesReturnedSpecified = true;
                request.IndexedPageItemView.Offset = 0;
                request.IndexedPageItemView.BasePoint = IndexBasePointType.Beginning;
            }
            request.Restriction = CreateIsEqualTo(FieldIsRead, "false");
            request.ParentFolderIds = new DistinguishedFolderIdType[] { GetFolder(mailbox, DistinguishedFolderIdNameType.inbox) };

            FindItemResponseMessageType response = FirstMessage(binding.FindItem(request).ResponseMessages, "FindItem");
            List<ItemIdType> ids = new List<ItemIdType>();
            if (response.RootFolder != null && response.RootFolder.Items != null)
            {
                foreach (ItemType item in response.RootFolder.Items)
                {
                    // Only e-mail messages are read; other items of the inbox stay where they are.
                    if (item is MessageType && item.ItemId != null)
                    {
                        ids.Add(item.ItemId);
                    }
                }
            }
            return ids.ToArray();
        }

        /// <summary>
        /// The message with all its properties and its body (HTML when it has one).
        /// </summary>
        private static MessageType GetMessage(ExchangeServiceBinding binding, ItemIdType itemId)
        {
            GetItemType request = new GetItemType();
            request.ItemShape = new ItemResponseShapeType();
            request.ItemShape.BaseShape = DefaultShapeNamesType.AllProperties;
            request.ItemShape.BodyType = BodyTypeResponseType.Best;
            request.ItemShape.BodyTypeSpecified = true;
            request.ItemIds = new ItemIdType[] { itemId };

            ItemInfoResponseMessageType response = FirstMessage(binding.GetItem(request).ResponseMessages, "GetItem");
            MessageType message = (response.Items == null || response.Items.Length == 0) ? null : response.Items[0] as MessageType;
            if (message == null)
            {
                throw new ApplicationException(String.Format("GetItem: item '{0}' is not an e-mail message.", itemId.Id));
            }
            return message;
        }

        /// <summary>
        /// The content of the message's file attachments (attached items are left out).
        /// </summary>
        private static List<EmailAttachement> GetAttachments(ExchangeServiceBinding binding, MessageType message)
        {
            List<EmailAttachement> attachements = new List<EmailAttachement>();
            List<AttachmentIdType> ids = new List<AttachmentIdType>();
            if (message.Attachments != null)
            {
                foreach (AttachmentType attachment in message.Attachments)
                {
                    if (attachment is FileAttachmentType && attachment.AttachmentId != null)
                    {
                        ids.Add(attachment.AttachmentId);
                    }
                }
            }
            if (ids.Count == 0)
            {
                return attachements;
            }

            GetAttachmentType request = new GetAttachmentType();
            request.AttachmentIds = ids.ToArray();
            GetAttachmentResponseType response = binding.GetAttachment(request);
            if (response.ResponseMessages != null)
            {
                foreach (AttachmentInfoResponseMessageType responseMessage in response.ResponseMessages)
                {
                    CheckResponse(responseMessage, "GetAttachment");
                    if (responseMessage.Attachments == null)
                    {
                        continue;
                    }
                    foreach (AttachmentType attachment in responseMessage.Attachments)
                    {
                        FileAttachmentType file = attachment as FileAttachmentType;
                        if (file != null)
                        {
                            EmailAttachement attachement = new EmailAttachement();
                            attachement.Name = file.Name;
                            attachement.ContentId = file.ContentId;
                            attachement.ContentType = file.ContentType;
                            attachement.Content = file.Content;
                            attachements.Add(attachement);
                        }
                    }
                }
            }
            return attachements;
        }

        private static void MarkAsRead(ExchangeServiceBinding binding, ItemIdType itemId)
        {
            SetItemFieldType setIsRead = new SetItemFieldType();
            setIsRead.FieldURI = new PathToUnindexedFieldType();
            setIsRead.FieldURI.FieldURI = FieldIsRead;
            setIsRead.Message = new MessageType();
            setIsRead.Message.IsRead = true;
            setIsRead.Message.IsReadSpecified = true;

            ItemChangeType change = new ItemChangeType();
            change.ItemId = itemId;
            change.Updates = new SetItemFieldType[] { setIsRead };

            UpdateItemType request = new UpdateItemType();
            request.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            request.MessageDisposition = MessageDispositionType.SaveOnly;
            request.MessageDispositionSpecified = true;
            request.ItemChanges = new ItemChangeType[] { change };

            FirstMessage(binding.UpdateItem(request).ResponseMessages, "UpdateItem");
        }

        private static void DeleteItem(ExchangeServiceBinding binding, ItemIdType itemId)
        {
            DeleteItemType request = new DeleteItemType();
            request.DeleteType = DisposalType.MoveToDeletedItems;
            request.ItemIds = new ItemIdType[] { itemId };

            FirstMessage(binding.DeleteItem(request).ResponseMessages, "DeleteItem");
        }

        private static void MoveItem(ExchangeServiceBinding binding, ItemIdType itemId, FolderIdType folderId)
        {
            MoveItemType request = new MoveItemType();
            request.ToFolderId = new TargetFolderIdType();
            request.ToFolderId.FolderId = folderId;
            request.ItemIds = new ItemIdType[] { itemId };

            FirstMessage(binding.MoveItem(request).ResponseMessages, "MoveItem");
        }
        #endregion

        #region Email
        /// <summary>
        /// The Email handed to the callback: subject, body, time received, sender, recipients,
        /// priority and file attachments of the message.
        /// </summary>
        private static Email CreateEmail(ExchangeServiceBinding binding, MessageType message)
        {
            Email email = new Email();
            email.Subject = message.Subject;
            email.Body = message.Body == null ? null : message.Body.Value;
            if (message.DateTimeReceivedSpecified)
            {
                email.DateTimeReceived = message.DateTimeReceived;
            }

            SingleRecipientType from = message.From ?? message.Sender;
            if (from != null && from.Mailbox != null)
            {
                email.EmailFrom = from.Mailbox.EmailAddress;
            }
            email.EmailTo = GetAddresses(message.ToRecipients);
            email.EmailCC = GetAddresses(message.CcRecipients);

            email.Priority = MailPriority.Normal;
            if (message.ImportanceSpecified)
            {
                if (message.Importance == ImportanceChoicesType.High)
                    email.Priority = MailPriority.High;
                else if (message.Importance == ImportanceChoicesType.Low)
                    email.Priority = MailPriority.Low;
            }

            email.Attachements = GetAttachments(binding, message);
            return email;
        }

        private static StringCollection GetAddresses(EmailAddressType[] recipients)
        {
            StringCollection addresses = new StringCollection();
            if (recipients != null)
            {
                foreach (EmailAddressType recipient in recipients)
                {
                    if (recipient != null && !String.IsNullOrEmpty(recipient.EmailAddress))
                    {
                        addresses.Add(recipient.EmailAddress);
                    }
                }
            }
            return addresses;
        }
        #endregion
    }
}
