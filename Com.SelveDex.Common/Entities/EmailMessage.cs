/*
 * Holds one queued e-mail or message as a plain data carrier: its recipients and text, the
 * notification, error-log entry and data rows it concerns, and its sending state. It has no
 * behaviour of its own, and its identity is a Guid that hides the int Id inherited from
 * EntityBase.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One queued e-mail or message: recipients, text, owner (notification, export ...), the row it
    /// concerns and its sending state.
    /// </summary>
    [Serializable]
    public sealed class EmailMessage : EntityBase
    {
        public EmailMessage()
        {
        }

        #region Generic
        public string EmailTo
        {
            get;
            set;
        }
        public string Subject
        {
            get;
            set;
        }
        public string Body
        {
            get;
            set;
        }
        public DateTime? SendDate
        {
            get;
            set;
        }
        public string Sender
        {
            get;
            set;
        }
        public bool IsEmail
        {
            get;
            set;
        }
        /// <summary>
        /// The id alone does not say what it points to; OwnerType names the kind of owner it
        /// belongs to.
        /// </summary>
        public int? OwnerId
        {
            get;
            set;
        }
        public EmailOwnerType OwnerType
        {
            get;
            set;
        }
        public NotificationPriority Priority
        {
            get;
            set;
        }
        public bool IsHtml
        {
            get;
            set;
        }
        public int? DataRowId
        {
            get;
            set;
        }
        /// <summary>
        /// Kept beside DataRowId, so a message can point both at a row and at that row's parent
        /// row.
        /// </summary>
        public int? ParentDataRowId
        {
            get;
            set;
        }
        public int? ErrorLogId
        {
            get;
            set;
        }
        public int AttachementCount
        {
            get;
            set;
        }
        public EmailSendState State
        {
            get;
            set;
        }
        public int? NotificationId
        {
            get;
            set;
        }
        public bool IsPersonBlocked
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Messages are keyed by a Guid, not by the int id of other entities.
        /// </summary>
        public new Guid Id
        {
            // Code that sees the message as EntityBase, including IsNew, IsFictiveId and the base
            // Copy, reads and copies the hidden int Id, not this Guid.
            get;
            set;
        }
    }
}
