using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of EmailTemplate entities.
    /// </summary>
    [Serializable]
    public sealed class EmailTemplateList : EntityListBase<EmailTemplate>
    {
        public EmailTemplateList()
        {
        }
    }
}
