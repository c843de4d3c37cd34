using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Template of an e-mail (subject and body with placeholders), global or belonging to a model.
    /// </summary>
    [Serializable]
    public sealed class EmailTemplate : EntityBase, ICode
    {
        public EmailTemplate()
        {
        }

        #region Generic
        public int? ModelId
        {
            get;
            set;
        }
        public string ModelName
        {
            get;
            set;
        }
        public string Code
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
        public string Description
        {
            get;
            set;
        }
        #endregion
    }
}
