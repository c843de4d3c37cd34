using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    /// <summary>
    /// Outcome of one data operation, linking the parent id and row id to a message.
    /// </summary>
    [Serializable]
    public sealed class OGDataOperationResult
    {
        public OGDataOperationResult()
        {

        }

        /// <summary>
        /// Parent.
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// Operation data id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Message.
        /// </summary>
        public string Message { get; set; }
    }
}
