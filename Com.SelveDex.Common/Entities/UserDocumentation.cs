using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    ///Structure that contains data about a documentation.
    /// </summary>
    public sealed class UserDocumentation : EntityBase
    {
        /// <summary>
        /// Vrac nebo nastav identifiktor modelu.
        /// </summary>
        public Int32 ModelId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev souboru.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Vrac nebo nastav obsah souboru.
        /// </summary>
        public byte[] FileContent { get; set; }
        /// <summary>
        /// Vrac nebo nastav MIME typ souboru.
        /// </summary>
        public string FileMimeType { get; set; }
        /// <summary>
        /// Vrac nebo nastav pponu souboru.
        /// </summary>
        public string Extension { get; set; }
    }
    /// <summary>
    /// Class that contails filter for UserDocumentation
    /// </summary>
    public sealed class UserDocumentationFilter : FilterBase
    {
        /// <summary>
        /// Vrac nebo nastav identifiktor modelu.
        /// </summary>
        public Int32 ModelId { get; set; }
    }

    /// <summary>
    /// Struktura, kter obsahuje kolekci EntityContentItem
    /// </summary>
    public sealed class UserDocumentationList : EntityListBase<UserDocumentation>
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public UserDocumentationList()
        {
            
        }

        /// <summary>
        /// Set when the list holds every record (it was read without a filter).
        /// </summary>
        public bool AllRecordsLoaded { get; set; }

        /// <summary>
        /// Vrac prvky z Koleckce s daym ModelId
        /// </summary>
        public UserDocumentationList GetByModelId(Int32 modelId)
        {
            // Returns a new list with the documents of one model. The byte arrays are shared, not
            // copied.
            UserDocumentationList result = new UserDocumentationList();
            for (int i = 0; i < this.Count; i++)
            {
                UserDocumentation userDocumentation = this[i];

                // ModelId is a non-nullable Int32, so every document belongs to exactly one model.
                if (userDocumentation.ModelId == modelId)
                {
                    result.Add(userDocumentation);
                }
            }

            // Returns an empty list, not null, when the model has no documentation.
            return result;
        }
    }
}
