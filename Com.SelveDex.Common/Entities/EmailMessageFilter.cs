/*
 * Carries the criteria for reading queued e-mails and applies none of them itself. The nullable
 * properties add no condition while null, whereas the two plain booleans always carry a value.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter criteria for queued e-mails. A null value adds no condition.
    /// </summary>
    [Serializable]
    public sealed class EmailMessageFilter : FilterBase
    {
        public EmailMessageFilter()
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
        /// <summary>
        /// Nullable here, unlike on EmailMessage, so a null keeps both e-mails and other messages
        /// in the result.
        /// </summary>
        public bool? IsEmail
        {
            get;
            set;
        }
        public int? DataRowId
        {
            get;
            set;
        }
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
        /// <summary>
        /// A plain bool, like LoadPersonBlocked, so it is false unless set.
        /// </summary>
        public bool OnlyNotSended
        {
            get;
            set;
        }
        public bool LoadPersonBlocked
        {
            get;
            set;
        }
        #endregion
    }
}
