using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of EmailMessage entities.
    /// </summary>
    [Serializable]
    public sealed class EmailMessageList : EntityListBase<EmailMessage>
    {
        public EmailMessageList()
        {
        }
    }
}
