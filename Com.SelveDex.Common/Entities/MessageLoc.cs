using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One localized message for a code in one language, optionally tied to a model.
    /// </summary>
    [Serializable]
    public sealed class MessageLoc : EntityBase, ICode
    {
        public MessageLoc()
            : base() { }

        public int? ModelId { get; set; }

        public int? LanguageId { get; set; }

        /// <summary>
        /// Language code and name are kept here next to LanguageId for display.
        /// </summary>
        public string LanguageCode { get; set; }

        public string LanguageName { get; set; }

        public string Code { get; set; }

        public string Message { get; set; }

        public string Note { get; set; }
    }

    /// <summary>
    /// Represents filter values for MessageLocs 
    /// </summary>
    [Serializable]
    public sealed class MessageLocFilter : FilterBase
    {
        /// <summary>
        /// Creates a new instance of the MessageLocFilter class.
        /// </summary>
        public MessageLocFilter() : base() { }

        /// <summary>
        /// Identifies a Model to which the MessageLoc instances belong.
        /// </summary>
        public int? ModelId { get; set; }

        /// <summary>
        /// When true, selects messages that have no model.
        /// </summary>
        public bool WithoutModel { get; set; }
    }

    /// <summary>
    /// Defines a list of <see cref="MessageLoc"/> instances.
    /// </summary>
    [Serializable]
    public sealed class MessageLocList : EntityListBase<MessageLoc>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MessageLocList()
            : base() { }
    }
}
